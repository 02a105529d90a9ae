namespace StudentFeedbackForm
{
    public partial class studentfeedback
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm frmStudentFeedbackResults;

        protected global::System.Web.UI.WebControls.Label lblDisplay;
    }
}
