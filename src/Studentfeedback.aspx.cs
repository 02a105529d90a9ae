using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Utilities;

namespace StudentFeedbackForm
{
    public partial class studentfeedback : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            pageLoader pageHandler = new pageLoader();
            int loopCount; // Loop counter used while reading the answers
            string qString = "q"; // Prefix of the question field names
            // Every form value is HTML-encoded before use because the summary is written into a
            // Label, whose Text is rendered without encoding.
            string name = HttpUtility.HtmlEncode(Request["txtName"]); // Stores the user's entry from the Name textbox
            string studentIDno = HttpUtility.HtmlEncode(Request["txtStudentID"]); // Stores the user's entry from the Student ID textbox
            string selectedCourse = HttpUtility.HtmlEncode(Request["courseSelection"]); // Stores the user's selection in the dropdown box
            string[] courseCo = new string[12]; // Array that stores the answers of the user for the course-related questions (1-12)
            string[] courseNoCo = new string[8]; // Array that stores the answers of the user for the campus and curriculum-related questions (13-20)

            // Loop to store answers for the course-related questions in the array
            for (loopCount = 0; loopCount < courseCo.Length; loopCount++)
            {
                // Field names are "q1" to "q12": the counter is zero-based but the question
                // numbers start at 1. A field missing from the request comes back null from
                // Request and is stored as null.
                courseCo[loopCount] = HttpUtility.HtmlEncode(Request[qString + (loopCount + 1)]);
            }

            // Loop to store answers for the campus and curriculum-related questions in the array
            for (loopCount = 0; loopCount < courseNoCo.Length; loopCount++)
            {
                // Numbering continues after the course questions, so index 0 reads "q13" and index
                // 7 reads "q20" (12 + 1 + 7 = 20).
                courseNoCo[loopCount] = HttpUtility.HtmlEncode(Request[qString + (courseCo.Length + 1 + loopCount)]);
            }
			// Displays the result string
			lblDisplay.Text = pageHandler.FormResult(name, studentIDno, selectedCourse, courseCo, courseNoCo);
        }
    }
}
