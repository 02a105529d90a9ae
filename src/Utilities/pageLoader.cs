namespace Utilities
{
    public class pageLoader
    {
        // Builds the summary for lblDisplay; the values arrive HTML-encoded and a missing answer is null
        public string FormResult(string name, string studentIDno, string selectedCourse, string[] courseCo, string[] courseNoCo)
        {
            int loopCount; // Loop counter used while writing the answers
            string result = "Name: " + name + "<br />Student ID: " + studentIDno + "<br />Course: " + selectedCourse + "<br />";

            result += "<h3>Course-related questions</h3>"; // Answers to questions 1-12
            for (loopCount = 0; loopCount < courseCo.Length; loopCount++)
            {
                result += "Question " + (loopCount + 1) + ": " + courseCo[loopCount] + "<br />";
            }

            result += "<h3>Campus and curriculum-related questions</h3>"; // Answers to questions 13-20
            for (loopCount = 0; loopCount < courseNoCo.Length; loopCount++)
            {
                result += "Question " + (courseCo.Length + 1 + loopCount) + ": " + courseNoCo[loopCount] + "<br />";
            }
            return result;
        }
    }
}
