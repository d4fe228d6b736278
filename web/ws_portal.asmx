<%@ WebService Language="C#" Class="torlato.PBWS__ws_portal" %>
