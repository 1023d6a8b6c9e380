<%@ Page Language="C#" AutoEventWireup="false" Inherits="lorrevia.com.Bridge._Default" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>Bridge</title>
</head>
<body>
    <h1><%= m_HeadingLink %></h1>
    <p><%= String2WebString(m_OwnerResult) %></p>
    <p><%= String2WebString(m_URLResult) %></p>
    <p><%= String2WebString(m_MemoResult) %></p>
    <h2><%= String2WebString(m_StoreTitle) %></h2>
    <form method="post" action="<%= String2WebString(m_FormAction) %>">
        <p><%= String2WebString(m_StoreResult) %></p>
        <textarea name="inistrings" rows="30" cols="120"><%= String2WebString(m_INIStrings) %></textarea>
        <p><input type="submit" value="Save" /></p>
    </form>
</body>
</html>
