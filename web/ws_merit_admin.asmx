<%@ WebService Language="C#" Class="torlato.PBWS__ws_merit_admin" %>
