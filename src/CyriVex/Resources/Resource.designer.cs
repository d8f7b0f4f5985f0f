// The app's R class (Xamarin's Resource.designer.cs), kept by hand in step with the resource files.
// Values: resources helper 0x7fXX0001..0x7fXX7fff, missing-screens helper 0x7fXX8001..
// (XX: 01 Layout, 02 Id, 03 String, 04 Style, 05 Menu, 06 Array).

namespace CyriVex
{
	public partial class Resource
	{
		public partial class Layout
		{
			// resources helper (0x7f01xxxx)
			public const int activity_alcalde = 0x7f010001;
			public const int activity_diputadol = 0x7f010002;
			public const int activity_encuesta = 0x7f010003;
			public const int activity_fin = 0x7f010004;
			public const int custom_ineselecCasilla = 0x7f010005;
			public const int diputados_f = 0x7f010006;
			public const int EncuestaSenador = 0x7f010007;
			public const int layout_encuesta_gobernador = 0x7f010008;
			public const int login = 0x7f010009;
			public const int Menu = 0x7f01000a;
			public const int MenuMain = 0x7f01000b;
			public const int nav_header = 0x7f01000c;
			public const int Presidenciales = 0x7f01000d;
			public const int SplashScreen__Layout = 0x7f01000e;
			public const int UbicaCasilla = 0x7f01000f;
			public const int vota_activity = 0x7f010010;
			public const int Votar = 0x7f010011;
			// missing-screens helper (0x7f018001..)
			public const int LoginFbAfiliacion = 0x7f018001;
			public const int Certificacion = 0x7f018002;
			public const int MiCasilla = 0x7f018003;
			public const int MainDiaD = 0x7f018004;
			public const int Apertura = 0x7f018005;
			public const int EncuestaSalida = 0x7f018006;
		}

		public partial class Id
		{
			// resources helper (0x7f02xxxx)
			public const int aceptar = 0x7f020001;
			public const int btn_alc_no = 0x7f020002;
			public const int btn_nueva_votacion = 0x7f020003;
			public const int btn_proceso_alcalde = 0x7f020004;
			public const int btn_proceso_gobernador = 0x7f020005;
			public const int btn_proceso_presidente = 0x7f020006;
			public const int btncomenzar = 0x7f020007;
			public const int btnimagen = 0x7f020008;
			public const int btniniciarcasilla = 0x7f020009;
			public const int btnNo = 0x7f02000a;
			public const int btnno = 0x7f02000b;
			public const int btnnoencontre = 0x7f02000c;
			public const int btnsi = 0x7f02000d;
			public const int candidato_mc = 0x7f02000e;
			public const int candidato_morena = 0x7f02000f;
			public const int candidato_na = 0x7f020010;
			public const int candidato_nr = 0x7f020011;
			public const int candidato_pan = 0x7f020012;
			public const int candidato_pi1 = 0x7f020013;
			public const int candidato_pi2 = 0x7f020014;
			public const int candidato_prd = 0x7f020015;
			public const int candidato_pri = 0x7f020016;
			public const int candidato_pt = 0x7f020017;
			public const int candidato_verde = 0x7f020018;
			public const int chkrecordar = 0x7f020019;
			public const int contraseña = 0x7f02001a;
			public const int cu = 0x7f02001b;
			public const int cv_alc_es = 0x7f02001c;
			public const int cv_alc_mc = 0x7f02001d;
			public const int cv_alc_morena = 0x7f02001e;
			public const int cv_alc_na = 0x7f02001f;
			public const int cv_alc_noregistrado = 0x7f020020;
			public const int cv_alc_nulo = 0x7f020021;
			public const int cv_alc_pan = 0x7f020022;
			public const int cv_alc_pi1 = 0x7f020023;
			public const int cv_alc_pi2 = 0x7f020024;
			public const int cv_alc_plc = 0x7f020025;
			public const int cv_alc_prd = 0x7f020026;
			public const int cv_alc_pri = 0x7f020027;
			public const int cv_alc_pt = 0x7f020028;
			public const int cv_alc_verde = 0x7f020029;
			public const int cv_es = 0x7f02002a;
			public const int cv_mc = 0x7f02002b;
			public const int cv_morena = 0x7f02002c;
			public const int cv_na = 0x7f02002d;
			public const int cv_noregistrado = 0x7f02002e;
			public const int cv_nulo = 0x7f02002f;
			public const int cv_pan = 0x7f020030;
			public const int cv_pi1 = 0x7f020031;
			public const int cv_pi2 = 0x7f020032;
			public const int cv_prd = 0x7f020033;
			public const int cv_pri = 0x7f020034;
			public const int cv_pt = 0x7f020035;
			public const int cv_verde = 0x7f020036;
			public const int cvCu = 0x7f020037;
			public const int cvcu = 0x7f020038;
			public const int cvEGMc = 0x7f020039;
			public const int cvEGMorena = 0x7f02003a;
			public const int cvEGNoRegistrado = 0x7f02003b;
			public const int cvEGNulo = 0x7f02003c;
			public const int cvEGPan = 0x7f02003d;
			public const int cvEGPrd = 0x7f02003e;
			public const int cvEGPri = 0x7f02003f;
			public const int cvEGVerde = 0x7f020040;
			public const int cvES = 0x7f020041;
			public const int cvEs = 0x7f020042;
			public const int cves = 0x7f020043;
			public const int cvMc = 0x7f020044;
			public const int cvmc = 0x7f020045;
			public const int cvMCH = 0x7f020046;
			public const int cvMch = 0x7f020047;
			public const int cvmch = 0x7f020048;
			public const int cvMorena = 0x7f020049;
			public const int cvmorena = 0x7f02004a;
			public const int cvNa = 0x7f02004b;
			public const int cvna = 0x7f02004c;
			public const int cvNoRegistrado = 0x7f02004d;
			public const int cvnoregistrado = 0x7f02004e;
			public const int cvNulo = 0x7f02004f;
			public const int cvnulo = 0x7f020050;
			public const int cvPan = 0x7f020051;
			public const int cvpan = 0x7f020052;
			public const int cvPi1 = 0x7f020053;
			public const int cvpi1 = 0x7f020054;
			public const int cvPi2 = 0x7f020055;
			public const int cvpi2 = 0x7f020056;
			public const int cvPi3 = 0x7f020057;
			public const int cvpi3 = 0x7f020058;
			public const int cvPi4 = 0x7f020059;
			public const int cvpi4 = 0x7f02005a;
			public const int cvPrd = 0x7f02005b;
			public const int cvprd = 0x7f02005c;
			public const int cvPri = 0x7f02005d;
			public const int cvpri = 0x7f02005e;
			public const int cvPt = 0x7f02005f;
			public const int cvpt = 0x7f020060;
			public const int cvVerde = 0x7f020061;
			public const int cvverde = 0x7f020062;
			public const int drawer_layout = 0x7f020063;
			public const int es = 0x7f020064;
			public const int galla22 = 0x7f020065;
			public const int img_alc_val = 0x7f020066;
			public const int img_gob_val = 0x7f020067;
			public const int img_pre_val = 0x7f020068;
			public const int imgsinconexion = 0x7f020069;
			public const int ly_encuesta_alc = 0x7f02006a;
			public const int ly_encuesta_gob = 0x7f02006b;
			public const int ly_encuesta_pre = 0x7f02006c;
			public const int lypan = 0x7f02006d;
			public const int mc = 0x7f02006e;
			public const int mch = 0x7f02006f;
			public const int menu_casilla = 0x7f020070;
			public const int menu_seccion = 0x7f020071;
			public const int morena = 0x7f020072;
			public const int na = 0x7f020073;
			public const int nav_admin1 = 0x7f020074;
			public const int nav_admin2 = 0x7f020075;
			public const int nav_admin3 = 0x7f020076;
			public const int nav_miCasilla = 0x7f020077;
			public const int nav_ubicaCasilla = 0x7f020078;
			public const int nav_verificaCasilla = 0x7f020079;
			public const int nav_view = 0x7f02007a;
			public const int nombre = 0x7f02007b;
			public const int noregistrado = 0x7f02007c;
			public const int nulo = 0x7f02007d;
			public const int pan = 0x7f02007e;
			public const int password_title = 0x7f02007f;
			public const int pi1 = 0x7f020080;
			public const int pi2 = 0x7f020081;
			public const int pi3 = 0x7f020082;
			public const int pi4 = 0x7f020083;
			public const int prd = 0x7f020084;
			public const int presidente_es = 0x7f020085;
			public const int presidente_mc = 0x7f020086;
			public const int presidente_morena = 0x7f020087;
			public const int presidente_na = 0x7f020088;
			public const int presidente_nr = 0x7f020089;
			public const int presidente_pan = 0x7f02008a;
			public const int presidente_pi1 = 0x7f02008b;
			public const int presidente_pi2 = 0x7f02008c;
			public const int presidente_prd = 0x7f02008d;
			public const int presidente_pri = 0x7f02008e;
			public const int presidente_pt = 0x7f02008f;
			public const int presidente_verde = 0x7f020090;
			public const int pri = 0x7f020091;
			public const int pt = 0x7f020092;
			public const int textoC = 0x7f020093;
			public const int toolbar = 0x7f020094;
			public const int toolbar1 = 0x7f020095;
			public const int tvcu = 0x7f020096;
			public const int tvEGes = 0x7f020097;
			public const int tvEGmc = 0x7f020098;
			public const int tvEGmorena = 0x7f020099;
			public const int tvEGNoRegistrado = 0x7f02009a;
			public const int tvEGNulo = 0x7f02009b;
			public const int tvEGpan = 0x7f02009c;
			public const int tvEGprd = 0x7f02009d;
			public const int tvEGpri = 0x7f02009e;
			public const int tvEGverde = 0x7f02009f;
			public const int tvMCH = 0x7f0200a0;
			public const int tvna = 0x7f0200a1;
			public const int tvpi1 = 0x7f0200a2;
			public const int tvpi2 = 0x7f0200a3;
			public const int tvpi3 = 0x7f0200a4;
			public const int tvpi4 = 0x7f0200a5;
			public const int tvpt = 0x7f0200a6;
			public const int txt_alc_es = 0x7f0200a7;
			public const int txt_alc_mc = 0x7f0200a8;
			public const int txt_alc_morena = 0x7f0200a9;
			public const int txt_alc_na = 0x7f0200aa;
			public const int txt_alc_noregistrado = 0x7f0200ab;
			public const int txt_alc_nulo = 0x7f0200ac;
			public const int txt_alc_pan = 0x7f0200ad;
			public const int txt_alc_pi1 = 0x7f0200ae;
			public const int txt_alc_pi2 = 0x7f0200af;
			public const int txt_alc_plc = 0x7f0200b0;
			public const int txt_alc_prd = 0x7f0200b1;
			public const int txt_alc_pri = 0x7f0200b2;
			public const int txt_alc_pt = 0x7f0200b3;
			public const int txt_alc_verde = 0x7f0200b4;
			public const int txt_es = 0x7f0200b5;
			public const int txt_mc = 0x7f0200b6;
			public const int txt_morena = 0x7f0200b7;
			public const int txt_na = 0x7f0200b8;
			public const int txt_noregistrado = 0x7f0200b9;
			public const int txt_nulo = 0x7f0200ba;
			public const int txt_pan = 0x7f0200bb;
			public const int txt_partido_alc_es = 0x7f0200bc;
			public const int txt_partido_alc_mc = 0x7f0200bd;
			public const int txt_partido_alc_morena = 0x7f0200be;
			public const int txt_partido_alc_na = 0x7f0200bf;
			public const int txt_partido_alc_noregistrado = 0x7f0200c0;
			public const int txt_partido_alc_pan = 0x7f0200c1;
			public const int txt_partido_alc_pi1 = 0x7f0200c2;
			public const int txt_partido_alc_pi2 = 0x7f0200c3;
			public const int txt_partido_alc_plc = 0x7f0200c4;
			public const int txt_partido_alc_prd = 0x7f0200c5;
			public const int txt_partido_alc_pri = 0x7f0200c6;
			public const int txt_partido_alc_pt = 0x7f0200c7;
			public const int txt_partido_alc_verde = 0x7f0200c8;
			public const int txt_partido_cu = 0x7f0200c9;
			public const int txt_partido_es = 0x7f0200ca;
			public const int txt_partido_mc = 0x7f0200cb;
			public const int txt_partido_mch = 0x7f0200cc;
			public const int txt_partido_morena = 0x7f0200cd;
			public const int txt_partido_na = 0x7f0200ce;
			public const int txt_partido_noregistrado = 0x7f0200cf;
			public const int txt_partido_pan = 0x7f0200d0;
			public const int txt_partido_pi1 = 0x7f0200d1;
			public const int txt_partido_pi2 = 0x7f0200d2;
			public const int txt_partido_pi3 = 0x7f0200d3;
			public const int txt_partido_pi4 = 0x7f0200d4;
			public const int txt_partido_prd = 0x7f0200d5;
			public const int txt_partido_pri = 0x7f0200d6;
			public const int txt_partido_pt = 0x7f0200d7;
			public const int txt_partido_verde = 0x7f0200d8;
			public const int txt_pi1 = 0x7f0200d9;
			public const int txt_pi2 = 0x7f0200da;
			public const int txt_prd = 0x7f0200db;
			public const int txt_pri = 0x7f0200dc;
			public const int txt_pt = 0x7f0200dd;
			public const int txt_verde = 0x7f0200de;
			public const int txtpush = 0x7f0200df;
			public const int txtversion = 0x7f0200e0;
			public const int username_title = 0x7f0200e1;
			public const int usuario = 0x7f0200e2;
			public const int verde = 0x7f0200e3;
			public const int Visor = 0x7f0200e4;
			public const int webView = 0x7f0200e5;
			// missing-screens helper (0x7f028001..)
			public const int edt_rep_nombre = 0x7f028001;
			public const int edt_rep_correo = 0x7f028002;
			public const int edt_rep_celular = 0x7f028003;
			public const int edt_rep_fechanacimiento = 0x7f028004;
			public const int btn_rep_registrar = 0x7f028005;
			public const int txt_cert_presidente = 0x7f028006;
			public const int txt_cert_senador = 0x7f028007;
			public const int txt_cert_diputadof = 0x7f028008;
			public const int txt_cert_gobernador = 0x7f028009;
			public const int txt_cert_diputadol = 0x7f02800a;
			public const int txt_cert_alcalde = 0x7f02800b;
			public const int btn_cert_continuar = 0x7f02800c;
			public const int txt_mc_estado = 0x7f02800d;
			public const int txt_mc_municipio = 0x7f02800e;
			public const int txt_mc_seccion = 0x7f02800f;
			public const int txt_mc_casilla = 0x7f028010;
			public const int edt_mc_direccion = 0x7f028011;
			public const int btn_mc_registrar = 0x7f028012;
			public const int txt_diad_registro = 0x7f028013;
			public const int txt_diad_incidencias = 0x7f028014;
			public const int txt_diad_apertura = 0x7f028015;
			public const int txt_diad_flujo = 0x7f028016;
			public const int txt_diad_cierre = 0x7f028017;
			public const int txt_diad_presidente = 0x7f028018;
			public const int txt_diad_senador = 0x7f028019;
			public const int txt_diad_diputadof = 0x7f02801a;
			public const int txt_diad_gobernador = 0x7f02801b;
			public const int txt_diad_diputadol = 0x7f02801c;
			public const int txt_diad_alcalde = 0x7f02801d;
			public const int btn_diad_apertura = 0x7f02801e;
			public const int btn_diad_encuesta = 0x7f02801f;
			public const int edt_ap_hora = 0x7f028020;
			public const int edt_ap_presidente = 0x7f028021;
			public const int edt_ap_secretario1 = 0x7f028022;
			public const int edt_ap_secretario2 = 0x7f028023;
			public const int edt_ap_escrutador1 = 0x7f028024;
			public const int edt_ap_escrutador2 = 0x7f028025;
			public const int edt_ap_escrutador3 = 0x7f028026;
			public const int btn_ap_guardar = 0x7f028027;
			public const int sp_es_edad = 0x7f028028;
			public const int sp_es_sexo = 0x7f028029;
			public const int sp_es_escolaridad = 0x7f02802a;
			public const int sp_es_decision = 0x7f02802b;
			public const int btn_es_continuar = 0x7f02802c;
			public const int btn_diad_votar = 0x7f02802d;
		}

		public partial class String
		{
			// resources helper (0x7f03xxxx)
			public const int acceso_denegado = 0x7f030001;
			public const int Aceptar = 0x7f030002;
			public const int Actulizado = 0x7f030003;
			public const int app_name = 0x7f030004;
			public const int cargando = 0x7f030005;
			public const int close_drawer = 0x7f030006;
			public const int Error = 0x7f030007;
			public const int exitmessage = 0x7f030008;
			public const int menudesicion = 0x7f030009;
			public const int Ok = 0x7f03000a;
			public const int oppen_drawer = 0x7f03000b;
			public const int Preguntar_Cerrar_Aplicacion = 0x7f03000c;
			public const int preguntavotante = 0x7f03000d;
			// missing-screens helper (0x7f038001..)
			public const int titulo_datos_incompletos = 0x7f038001;
			public const int lfa_hint_nombre = 0x7f038002;
			public const int lfa_hint_correo = 0x7f038003;
			public const int lfa_hint_celular = 0x7f038004;
			public const int lfa_hint_fechanacimiento = 0x7f038005;
			public const int lfa_registrar = 0x7f038006;
			public const int lfa_falta_nombre = 0x7f038007;
			public const int lfa_falta_correo = 0x7f038008;
			public const int lfa_falta_celular = 0x7f038009;
			public const int lfa_falta_fechanacimiento = 0x7f03800a;
			public const int lfa_titulo_no_encontrado = 0x7f03800b;
			public const int lfa_no_encontrado = 0x7f03800c;
			public const int cert_presidente = 0x7f03800d;
			public const int cert_senador = 0x7f03800e;
			public const int cert_diputadof = 0x7f03800f;
			public const int cert_gobernador = 0x7f038010;
			public const int cert_diputadol = 0x7f038011;
			public const int cert_alcalde = 0x7f038012;
			public const int cert_linea_correcta = 0x7f038013;
			public const int cert_error_total = 0x7f038014;
			public const int cert_continuar = 0x7f038015;
			public const int cert_titulo_error = 0x7f038016;
			public const int cert_mensaje_error = 0x7f038017;
			public const int micasilla_titulo = 0x7f038018;
			public const int micasilla_estado = 0x7f038019;
			public const int micasilla_municipio = 0x7f03801a;
			public const int micasilla_seccion = 0x7f03801b;
			public const int micasilla_casilla = 0x7f03801c;
			public const int micasilla_hint_direccion = 0x7f03801d;
			public const int micasilla_registrar = 0x7f03801e;
			public const int micasilla_falta_direccion = 0x7f03801f;
			public const int diad_titulo = 0x7f038020;
			public const int diad_registro = 0x7f038021;
			public const int diad_incidencias = 0x7f038022;
			public const int diad_apertura = 0x7f038023;
			public const int diad_flujo = 0x7f038024;
			public const int diad_cierre = 0x7f038025;
			public const int diad_presidente = 0x7f038026;
			public const int diad_senador = 0x7f038027;
			public const int diad_diputadof = 0x7f038028;
			public const int diad_gobernador = 0x7f038029;
			public const int diad_diputadol = 0x7f03802a;
			public const int diad_alcalde = 0x7f03802b;
			public const int diad_enviado = 0x7f03802c;
			public const int diad_pendiente = 0x7f03802d;
			public const int diad_sin_datos = 0x7f03802e;
			public const int diad_btn_apertura = 0x7f03802f;
			public const int diad_btn_encuesta = 0x7f038030;
			public const int apertura_titulo = 0x7f038031;
			public const int apertura_hint_hora = 0x7f038032;
			public const int apertura_hint_presidente = 0x7f038033;
			public const int apertura_hint_secretario1 = 0x7f038034;
			public const int apertura_hint_secretario2 = 0x7f038035;
			public const int apertura_hint_escrutador1 = 0x7f038036;
			public const int apertura_hint_escrutador2 = 0x7f038037;
			public const int apertura_hint_escrutador3 = 0x7f038038;
			public const int apertura_guardar = 0x7f038039;
			public const int apertura_falta_hora = 0x7f03803a;
			public const int apertura_falta_presidente = 0x7f03803b;
			public const int encuesta_salida_edad = 0x7f03803c;
			public const int encuesta_salida_sexo = 0x7f03803d;
			public const int encuesta_salida_escolaridad = 0x7f03803e;
			public const int encuesta_salida_decision = 0x7f03803f;
			public const int encuesta_salida_continuar = 0x7f038040;
			public const int encuesta_salida_falta_respuesta = 0x7f038041;
			public const int diad_btn_votar = 0x7f038042;
		}

		public partial class Style
		{
			// resources helper (0x7f04xxxx)
			public const int AlertDialogCustom = 0x7f040001;
			public const int AlertDialogTheme = 0x7f040002;
			public const int AppCompatAlertDialog = 0x7f040003;
			public const int AppTheme = 0x7f040004;
			public const int DialogTheme = 0x7f040005;
			public const int MyAlertDialog = 0x7f040006;
			public const int MyAlertDialogTheme = 0x7f040007;
			public const int MyTheme = 0x7f040008;
			public const int MyTheme_Splash = 0x7f040009;
			public const int MyTheme_SplashAlcalde = 0x7f04000a;
			public const int MyTheme_SplashDiputadoF = 0x7f04000b;
			public const int MyTheme_SplashDiputadoL = 0x7f04000c;
			public const int MyTheme_SplashFinalizado = 0x7f04000d;
			public const int MyTheme_SplashGobernador = 0x7f04000e;
			public const int MyTheme_SplashPresidente = 0x7f04000f;
			public const int MyTheme_SplashSenador = 0x7f040010;
			public const int MyThemeAlert = 0x7f040011;
			public const int MyThemeAlertDialog = 0x7f040012;
			// missing-screens helper (0x7f048001..)
		}

		public partial class Menu
		{
			// resources helper (0x7f05xxxx)
			public const int nav_drawer = 0x7f050001;
			// missing-screens helper (0x7f058001..)
		}

		public partial class Array
		{
			// resources helper (0x7f06xxxx)
			// missing-screens helper (0x7f068001..)
			public const int encuesta_salida_edades = 0x7f068001;
			public const int encuesta_salida_sexos = 0x7f068002;
			public const int encuesta_salida_escolaridades = 0x7f068003;
			public const int encuesta_salida_decisiones = 0x7f068004;
		}
	}
}
