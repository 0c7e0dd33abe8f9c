<%@ Page Language="C#" %>
<%@ Register TagPrefix="GalvoRix" Namespace="GalvoRix" Assembly="GalvoRix" %>
<html>
<body>
    <form runat="server">
        <p>Zoom this text with the icons below.</p>
        <GalvoRix:SelmeTix runat="server" />
    </form>
</body>
</html>
