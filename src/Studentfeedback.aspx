<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Studentfeedback.aspx.cs" Inherits="StudentFeedbackForm.studentfeedback" %>
<!DOCTYPE html>
<html>
<body>
    <form id="frmStudentFeedbackResults" runat="server">
        <asp:Label ID="lblDisplay" runat="server" />
    </form>
</body>
</html>
