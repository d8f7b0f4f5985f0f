-- Stand-in for the three SOAP servers (not the real ones): schema and made-up seed data of the
-- stand-in server's SQLite database. Every person, place, party and candidate here is invented.
-- Run once, when the database has no tables yet.

-- Places --------------------------------------------------------------------------------------
CREATE TABLE estado (id INTEGER PRIMARY KEY, nombre TEXT NOT NULL);
CREATE TABLE municipio (id INTEGER PRIMARY KEY, idestado INTEGER NOT NULL REFERENCES estado(id), nombre TEXT NOT NULL);
CREATE TABLE distrito_federal (idestado INTEGER NOT NULL, numero INTEGER NOT NULL, nombre TEXT, PRIMARY KEY (idestado, numero));
CREATE TABLE distrito_local (idestado INTEGER NOT NULL, numero INTEGER NOT NULL, nombre TEXT, PRIMARY KEY (idestado, numero));
CREATE TABLE seccion (id INTEGER PRIMARY KEY, idestado INTEGER NOT NULL, idmunicipio INTEGER NOT NULL,
    distrito_federal INTEGER NOT NULL, distrito_local INTEGER NOT NULL);
CREATE TABLE zona (id_zona INTEGER PRIMARY KEY, zona TEXT, candidato TEXT, canal_twitter TEXT, canal_facebook TEXT,
    canal_web TEXT, canal_instagram TEXT, canal_linkedin TEXT, canal_vimeo TEXT, canal_youtube TEXT,
    canal_playstore TEXT, id_nivel_esquema INTEGER, esquema TEXT);
CREATE TABLE frase (id INTEGER PRIMARY KEY, id_zona INTEGER NOT NULL, frase TEXT, autor TEXT,
    fecha_publicacion TEXT, fecha_creado TEXT, activo INTEGER NOT NULL);
-- A casilla (polling station) with its election date (fecha_jornada, yyyy-MM-dd).
CREATE TABLE casilla (casilla TEXT PRIMARY KEY, idseccion INTEGER NOT NULL REFERENCES seccion(id),
    id_zona INTEGER NOT NULL, fecha_jornada TEXT NOT NULL, ubicacion TEXT);

INSERT INTO estado VALUES (1, 'Valle Alto'), (2, 'Costa Serena');
INSERT INTO municipio VALUES (1, 1, 'San Ramiro'), (2, 1, 'Llano Verde'), (3, 2, 'Puerto Claro');
INSERT INTO distrito_federal VALUES (1, 1, 'Federal 1 Valle Alto'), (1, 2, 'Federal 2 Valle Alto'), (2, 1, 'Federal 1 Costa Serena');
INSERT INTO distrito_local VALUES (1, 1, 'Local 1 Valle Alto'), (1, 2, 'Local 2 Valle Alto'), (2, 1, 'Local 1 Costa Serena');
INSERT INTO seccion VALUES (101, 1, 1, 1, 1), (102, 1, 1, 1, 2), (205, 1, 2, 2, 2), (310, 2, 3, 1, 1);
INSERT INTO zona VALUES (1, 'Zona Centro Valle', 'Mariana Velasco Ruiz', '@zonacentro', 'https://social.example/zonacentro',
    'https://zonacentro.example', '@zonacentro.foto', '', '', 'https://video.example/zonacentro',
    'https://store.example/cyrivex', 2, 'Estatal');
INSERT INTO frase VALUES
    (1, 1, 'Cada voto cuenta.', 'Equipo de campo', '2026-10-01', '2026-10-01 09:00:00', 1),
    (2, 1, 'La casilla abre a las 8:00; llega temprano.', 'Coordinacion de zona', '2026-10-15', '2026-10-15 09:00:00', 1),
    (3, 1, 'Frase retirada de la campana anterior.', 'Equipo de campo', '2025-01-10', '2025-01-10 09:00:00', 0);
INSERT INTO casilla VALUES
    ('0101-B1', 101, 1, '2027-06-06', 'Escuela Primaria Los Fresnos, San Ramiro'),
    ('0101-C1', 101, 1, '2027-06-06', 'Salon Ejidal, San Ramiro'),
    ('0102-B1', 102, 1, '2024-06-02', 'Biblioteca Municipal, San Ramiro'),
    ('0205-B1', 205, 1, '2027-06-06', 'Centro Comunitario, Llano Verde'),
    ('0310-B1', 310, 1, '2027-06-06', 'Casa de Cultura, Puerto Claro');

-- People --------------------------------------------------------------------------------------
-- Users of the exit poll; a user's state, municipality and section are those of its casilla.
CREATE TABLE usuario (idUsuario INTEGER PRIMARY KEY, usuario TEXT NOT NULL UNIQUE, clave TEXT NOT NULL,
    nombre TEXT NOT NULL, apellidos TEXT NOT NULL, idCasilla TEXT NOT NULL REFERENCES casilla(casilla),
    activo INTEGER NOT NULL, ispresidente INTEGER NOT NULL, issenado INTEGER NOT NULL, isfederales INTEGER NOT NULL,
    isgobernador INTEGER NOT NULL, islocales INTEGER NOT NULL, isalcalde INTEGER NOT NULL);
-- Polling-station representatives: a representative is also a user (same id) of the user's casilla.
CREATE TABLE representante (id INTEGER PRIMARY KEY REFERENCES usuario(idUsuario), correo TEXT NOT NULL,
    celular TEXT NOT NULL, fecha_nacimiento TEXT NOT NULL, pin TEXT NOT NULL);
-- Devices (terminals) tied to a representative's casilla by AsignarCasilla.
CREATE TABLE terminal (terminal TEXT PRIMARY KEY, idrep INTEGER NOT NULL REFERENCES representante(id), asignada TEXT NOT NULL);

INSERT INTO usuario VALUES
    (1001, 'rgalvan',  'Valle2027',   'Rosa',    'Galvan Orduna',   '0101-B1', 1, 1, 1, 1, 1, 1, 1),
    (1002, 'tmedrano', 'Llano2027',   'Tomas',   'Medrano Ibarra',  '0205-B1', 1, 1, 1, 1, 0, 1, 0),
    (1003, 'efuentes', 'Costa2027',   'Elena',   'Fuentes Arriaga', '0310-B1', 1, 1, 1, 1, 1, 0, 1),
    (1004, 'irueda',   'Rueda2024',   'Ignacio', 'Rueda Salas',     '0102-B1', 1, 1, 1, 1, 1, 1, 1),
    (1005, 'pencinas', 'Encuesta2027','Paula',   'Encinas Mora',    '0101-C1', 1, 1, 1, 1, 1, 1, 1),
    (1006, 'jnavarro', 'Baja2027',    'Jorge',   'Navarro Leal',    '0101-B1', 0, 1, 1, 1, 1, 1, 1);
INSERT INTO representante VALUES
    (1001, 'rosa.galvan@correo.example',     '5550101001', '1985-03-14', '4821'),
    (1002, 'tomas.medrano@correo.example',   '5550101002', '1979-11-02', '7305'),
    (1003, 'elena.fuentes@correo.example',   '5550101003', '1990-07-21', '1960'),
    (1004, 'ignacio.rueda@correo.example',   '5550101004', '1982-01-30', '5512');
INSERT INTO terminal VALUES ('CVX-0001', 1001, '2026-12-01 10:00:00');

-- Parties, candidates and combinations -----------------------------------------------------------
CREATE TABLE partido (IdPartido INTEGER PRIMARY KEY, Nombre TEXT NOT NULL, Imagen TEXT);
-- A combination is one box of the ballot: one party, an alliance of several, or an independent.
CREATE TABLE combinacion_partido (IdCombinacion INTEGER NOT NULL, IdPartido INTEGER NOT NULL REFERENCES partido(IdPartido),
    orden INTEGER NOT NULL, PRIMARY KEY (IdCombinacion, IdPartido));
-- cargo: P presidente, S senado, DF diputado federal, G gobernador, DL diputado local, A alcalde.
-- IdEstado, IdDistrito (district number in the state) and IdMunicipio apply to the offices that have them.
CREATE TABLE candidato (Id INTEGER PRIMARY KEY, cargo TEXT NOT NULL, IdEstado INTEGER, IdDistrito INTEGER,
    IdMunicipio INTEGER, Nombre TEXT NOT NULL, Suplente TEXT);
CREATE TABLE combinacion_candidato (cargo TEXT NOT NULL, IdCombinacion INTEGER NOT NULL, IdCandidato INTEGER NOT NULL
    REFERENCES candidato(Id), PRIMARY KEY (cargo, IdCombinacion, IdCandidato));

INSERT INTO partido VALUES
    (1, 'Alianza Civica Azul', 'aca.png'), (2, 'Partido Rojo Popular', 'prp.png'), (3, 'Movimiento Amarillo', 'mam.png'),
    (4, 'Partido Verde Ribereno', 'pvr.png'), (5, 'Frente del Trabajo Unido', 'ftu.png'), (6, 'Convergencia Naranja', 'cna.png'),
    (7, 'Nueva Alianza Vecinal', 'nav.png'), (8, 'Movimiento Renovacion', 'mrn.png'), (9, 'Encuentro Serrano', 'ese.png'),
    (10, 'Candidatura Independiente', 'ind.png'), (11, 'Partido Local Valle Alto', 'plv.png'),
    (12, 'Union Costera', 'uco.png'), (13, 'Partido Local del Centro', 'plc.png');
INSERT INTO combinacion_partido VALUES
    (1, 1, 1), (2, 2, 1), (3, 3, 1), (4, 4, 1), (5, 5, 1), (6, 6, 1), (7, 7, 1), (8, 8, 1), (9, 9, 1),
    (13, 10, 1), (14, 10, 1), (15, 10, 1), (26, 10, 1), (27, 11, 1), (28, 12, 1), (33, 13, 1);

INSERT INTO candidato VALUES
    -- presidente (the ballot's boxes name candidates 1 to 5)
    (1, 'P', NULL, NULL, NULL, 'Adriana Solis Mercado', NULL),
    (2, 'P', NULL, NULL, NULL, 'Bernardo Quintana Lez', NULL),
    (3, 'P', NULL, NULL, NULL, 'Camila Ortega Rivas', NULL),
    (4, 'P', NULL, NULL, NULL, 'Damian Ferrer Olmos', NULL),
    (5, 'P', NULL, NULL, NULL, 'Estela Varela Nunez', NULL),
    -- senado, by state
    (11, 'S', 1, NULL, NULL, 'Fabian Robles Pardo', 'Gilberto Anaya Cruz'),
    (12, 'S', 1, NULL, NULL, 'Helena Marquez Toro', 'Irene Cabrera Luna'),
    (13, 'S', 1, NULL, NULL, 'Julian Esquivel Mota', 'Karla Benitez Sol'),
    (14, 'S', 1, NULL, NULL, 'Lorena Villalba Paz', NULL),
    (21, 'S', 2, NULL, NULL, 'Mauricio Delgado Rey', 'Nora Castillo Vega'),
    (22, 'S', 2, NULL, NULL, 'Olga Pacheco Lima', 'Pedro Arriola Manso'),
    (23, 'S', 2, NULL, NULL, 'Quirino Saldana Bravo', NULL),
    -- gobernador, by state
    (31, 'G', 1, NULL, NULL, 'Ramona Ibarra Cota', NULL),
    (32, 'G', 1, NULL, NULL, 'Sergio Landa Peral', NULL),
    (33, 'G', 1, NULL, NULL, 'Teresa Uribe Casas', NULL),
    (34, 'G', 1, NULL, NULL, 'Ulises Zamora Gil', NULL),
    (35, 'G', 1, NULL, NULL, 'Valeria Ochoa Prado', NULL),
    (41, 'G', 2, NULL, NULL, 'Walter Nieves Ponce', NULL),
    (42, 'G', 2, NULL, NULL, 'Ximena Lara Trejo', NULL),
    (43, 'G', 2, NULL, NULL, 'Yolanda Bernal Rico', NULL),
    -- diputado federal, by state and federal district
    (51, 'DF', 1, 1, NULL, 'Alberto Campos Rey', 'Beatriz Olvera Sanz'),
    (52, 'DF', 1, 1, NULL, 'Cecilia Duarte Mena', 'Diana Rangel Ortiz'),
    (53, 'DF', 1, 1, NULL, 'Ernesto Fajardo Lugo', NULL),
    (54, 'DF', 1, 1, NULL, 'Felipe Guzman Arce', NULL),
    (55, 'DF', 1, 2, NULL, 'Gabriela Herrera Pinto', NULL),
    (56, 'DF', 1, 2, NULL, 'Hugo Infante Rosales', NULL),
    (57, 'DF', 1, 2, NULL, 'Isabel Jaramillo Coto', NULL),
    (58, 'DF', 2, 1, NULL, 'Joaquin Kuri Almeda', NULL),
    (59, 'DF', 2, 1, NULL, 'Leticia Montano Ruiz', NULL),
    -- diputado local, by state and local district
    (61, 'DL', 1, 1, NULL, 'Manuel Nava Quiroz', 'Natalia Ojeda Paz'),
    (62, 'DL', 1, 1, NULL, 'Oscar Paredes Leon', NULL),
    (63, 'DL', 1, 1, NULL, 'Patricia Quesada Roa', NULL),
    (64, 'DL', 1, 1, NULL, 'Ramiro Salcedo Vidal', NULL),
    (65, 'DL', 1, 1, NULL, 'Silvia Tapia Morales', NULL),
    (66, 'DL', 1, 2, NULL, 'Tadeo Urquidi Sena', NULL),
    (67, 'DL', 1, 2, NULL, 'Ursula Valdes Pena', NULL),
    (68, 'DL', 2, 1, NULL, 'Victor Zepeda Lira', NULL),
    (69, 'DL', 2, 1, NULL, 'Wendy Acosta Barba', NULL),
    -- alcalde, by state and municipality
    (71, 'A', 1, NULL, 1, 'Ximena Bravo Cuellar', 'Yahir Carmona Diaz'),
    (72, 'A', 1, NULL, 1, 'Zacarias Dominguez Eca', NULL),
    (73, 'A', 1, NULL, 1, 'Amparo Esparza Farias', NULL),
    (74, 'A', 1, NULL, 1, 'Bruno Figueroa Galindo', NULL),
    (75, 'A', 1, NULL, 1, 'Carmen Gallardo Hinojosa', NULL),
    (76, 'A', 1, NULL, 2, 'Dario Huerta Izquierdo', NULL),
    (77, 'A', 1, NULL, 2, 'Eva Iturbe Jimenez', NULL),
    (78, 'A', 1, NULL, 2, 'Fausto Juarez Kanter', NULL),
    (79, 'A', 2, NULL, 3, 'Gloria Lozano Mejia', NULL),
    (80, 'A', 2, NULL, 3, 'Hector Mendoza Nieto', NULL);

INSERT INTO combinacion_candidato VALUES
    ('P', 2, 1), ('P', 4, 1), ('P', 7, 1), ('P', 1, 2), ('P', 3, 2), ('P', 6, 2),
    ('P', 5, 3), ('P', 8, 3), ('P', 9, 3), ('P', 14, 4), ('P', 13, 5),
    ('S', 1, 11), ('S', 3, 11), ('S', 6, 11), ('S', 2, 12), ('S', 4, 12), ('S', 7, 12),
    ('S', 5, 13), ('S', 8, 13), ('S', 9, 13), ('S', 13, 14),
    ('S', 1, 21), ('S', 3, 21), ('S', 6, 21), ('S', 2, 22), ('S', 4, 22), ('S', 7, 22), ('S', 14, 23),
    ('G', 1, 31), ('G', 3, 31), ('G', 6, 31), ('G', 2, 32), ('G', 4, 32), ('G', 7, 32),
    ('G', 5, 33), ('G', 8, 33), ('G', 9, 33), ('G', 15, 34), ('G', 27, 35),
    ('G', 1, 41), ('G', 3, 41), ('G', 6, 41), ('G', 2, 42), ('G', 4, 42), ('G', 7, 42),
    ('G', 5, 43), ('G', 8, 43), ('G', 9, 43), ('G', 28, 43),
    ('DF', 1, 51), ('DF', 3, 51), ('DF', 6, 51), ('DF', 2, 52), ('DF', 4, 52), ('DF', 7, 52),
    ('DF', 5, 53), ('DF', 8, 53), ('DF', 9, 53), ('DF', 14, 54),
    ('DF', 1, 55), ('DF', 3, 55), ('DF', 2, 56), ('DF', 4, 56), ('DF', 26, 56), ('DF', 5, 57), ('DF', 8, 57), ('DF', 13, 57),
    ('DF', 1, 58), ('DF', 2, 58), ('DF', 15, 58), ('DF', 8, 59), ('DF', 27, 59), ('DF', 28, 59),
    ('DL', 1, 61), ('DL', 3, 61), ('DL', 2, 62), ('DL', 4, 62), ('DL', 7, 62),
    ('DL', 5, 63), ('DL', 8, 63), ('DL', 9, 63), ('DL', 26, 64), ('DL', 27, 65),
    ('DL', 1, 66), ('DL', 3, 66), ('DL', 6, 66), ('DL', 13, 66), ('DL', 2, 67), ('DL', 8, 67), ('DL', 14, 67), ('DL', 15, 67),
    ('DL', 1, 68), ('DL', 6, 68), ('DL', 28, 68), ('DL', 2, 69), ('DL', 8, 69),
    ('A', 1, 71), ('A', 3, 71), ('A', 6, 71), ('A', 2, 72), ('A', 4, 72), ('A', 7, 72),
    ('A', 5, 73), ('A', 8, 73), ('A', 9, 73), ('A', 33, 74), ('A', 13, 75),
    ('A', 1, 76), ('A', 3, 76), ('A', 6, 76), ('A', 2, 77), ('A', 4, 77), ('A', 8, 77), ('A', 14, 78),
    ('A', 1, 79), ('A', 2, 79), ('A', 8, 80), ('A', 9, 80);

-- The app's current version, by its package name (AndroidManifest.xml: package, versionName).
CREATE TABLE version_app (paquete TEXT PRIMARY KEY, version TEXT NOT NULL);
INSERT INTO version_app VALUES ('CyriVex.CyriVex', '1.0');

-- What the app sends ---------------------------------------------------------------------------
-- CyriVex.asmx: column names are those of the app's typed tables (DSCyriVex); a resend replaces its row.
CREATE TABLE pruebas_app (id TEXT PRIMARY KEY, idusuario INTEGER, terminal TEXT, idestado INTEGER, idmunicipio INTEGER,
    idseccion INTEGER, idcasilla TEXT, fecha_asistencia_casilla TEXT, fecha_inicio_proceso TEXT, fecha_fin_proceso TEXT,
    total_incidencias INTEGER, total_entrevistas_aceptadas INTEGER, total_entrevistas_rechazadas INTEGER,
    total_resultados_presidente INTEGER, total_resultados_senador INTEGER, total_resultados_diputadoF INTEGER,
    total_resultados_gobernador INTEGER, total_resultados_diputadoL INTEGER, total_resultados_alcalde INTEGER,
    isfinalizado INTEGER, fecha_sincronizado TEXT);
CREATE TABLE certificacion_app (idusuario INTEGER NOT NULL, terminal TEXT, idestado INTEGER, idmunicipio INTEGER,
    idseccion INTEGER, idcasilla TEXT NOT NULL, idrespuestapresidente INTEGER, errorpresidente TEXT,
    idrespuestasenador INTEGER, errorsenador TEXT, idrespuestadiputadof INTEGER, errordiputadof TEXT,
    idrespuestagobernador INTEGER, errorgobernador TEXT, idrespuestadiputadol INTEGER, errordiputadol TEXT,
    idrespuestaalcalde INTEGER, erroralcalde TEXT, isfinalizado INTEGER, fecha TEXT NOT NULL, fecha_sincronizado TEXT,
    PRIMARY KEY (idusuario, idcasilla, fecha));
CREATE TABLE votacion (idvotacion TEXT PRIMARY KEY, idUsuario INTEGER, idPresidente INTEGER, idSenador INTEGER,
    idGobernador INTEGER, idAlcalde INTEGER, idDiputadof INTEGER, idDiputadol INTEGER, nombrePresidente TEXT,
    nombreSenador TEXT, nombreGobernador TEXT, nombreAlcalde TEXT, nombreDiputadof TEXT, nombreDiputadol TEXT,
    fechaHora TEXT, fechaHoraSincronizado TEXT, isrechazado INTEGER, isrechazadopresidente INTEGER,
    isrechazadosenador INTEGER, isrechazadofederal INTEGER, isrechazadogobernador INTEGER, isrechazadolocal INTEGER,
    isrechazadoalcalde INTEGER);
CREATE TABLE encuesta_salida (id TEXT PRIMARY KEY, idseccion TEXT, idcasilla TEXT, idusuario INTEGER,
    idrespuesta1 INTEGER, idrespuesta2 INTEGER, idrespuesta3 INTEGER, idrespuesta4 INTEGER,
    fechacreado TEXT, fechasincronizacion TEXT);

-- DorlaVikD.asmx: the election-day reports of a casilla (stored when the representative's pin is right).
CREATE TABLE registro_casilla (casilla TEXT PRIMARY KEY, idrep INTEGER, terminal TEXT, direccion TEXT,
    geolocalizacion TEXT, imagen BLOB, fecha_hora TEXT);
CREATE TABLE incidencia (casilla TEXT NOT NULL, fecha_hora TEXT NOT NULL, id_tipo INTEGER NOT NULL, incidencia TEXT NOT NULL,
    idrep INTEGER, terminal TEXT, detalle TEXT, geoloc INTEGER, imagenes INTEGER,
    PRIMARY KEY (casilla, fecha_hora, id_tipo, incidencia));
CREATE TABLE incidencia_imagen (casilla TEXT NOT NULL, fecha_hora TEXT NOT NULL, id_tipo INTEGER NOT NULL,
    incidencia TEXT NOT NULL, n INTEGER NOT NULL, imagen BLOB, PRIMARY KEY (casilla, fecha_hora, id_tipo, incidencia, n));
CREATE TABLE apertura (casilla TEXT PRIMARY KEY, idrep INTEGER, terminal TEXT, hora TEXT, presidente TEXT,
    secretario1 TEXT, secretario2 TEXT, escrutador1 TEXT, escrutador2 TEXT, escrutador3 TEXT, fecha_hora TEXT,
    geoloc INTEGER, imagen BLOB);
CREATE TABLE cierre (casilla TEXT PRIMARY KEY, idrep INTEGER, terminal TEXT, hora TEXT, presidente TEXT,
    secretario1 TEXT, secretario2 TEXT, escrutador1 TEXT, escrutador2 TEXT, escrutador3 TEXT, fecha_hora TEXT,
    geoloc INTEGER, imagen BLOB);
CREATE TABLE flujo (casilla TEXT NOT NULL, no_votante INTEGER NOT NULL, idrep INTEGER, terminal TEXT, fecha_hora TEXT,
    geoloc INTEGER, PRIMARY KEY (casilla, no_votante));
-- cargo as in candidato: P, S, DF, G, DL, A.
CREATE TABLE resultado (cargo TEXT NOT NULL, casilla TEXT NOT NULL, idrep INTEGER, terminal TEXT, fecha_hora TEXT,
    geoloc INTEGER, no_reg INTEGER, nulos INTEGER, boletas_sobrantes INTEGER, personas_votaron INTEGER,
    votos_representantes INTEGER, boletas_extraidos INTEGER, imagen BLOB, PRIMARY KEY (cargo, casilla));
CREATE TABLE resultado_combinacion (cargo TEXT NOT NULL, casilla TEXT NOT NULL, IdCombinacion INTEGER NOT NULL,
    votos INTEGER NOT NULL, PRIMARY KEY (cargo, casilla, IdCombinacion));

-- PosServices.asmx: database backups the devices upload (SalvarBD).
CREATE TABLE respaldo (terminal TEXT NOT NULL, caja TEXT NOT NULL, nombre TEXT NOT NULL, datos BLOB, fecha TEXT,
    PRIMARY KEY (terminal, caja, nombre));
