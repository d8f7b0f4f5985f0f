<%-- Stand-in for the CyriVex SOAP server (not the real one): the service class is compiled into the stand-in server. --%>
<%@ WebService Language="C#" Class="StandIn.CyriVexService" %>
