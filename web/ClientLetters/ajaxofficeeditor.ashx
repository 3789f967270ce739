<%@ WebHandler Language="C#" Class="ClientLetters_ajaxofficeeditor" %>
