/*
 * Holds one unchangeable line of report text together with a flag for printing it in bold.
 */
namespace EjViewer.Printing
{
    public class ReportLine
    {
        private string line;
        public string Line
        {
            get { return line; }            
        }

        private bool bold;
        public bool Bold
        {
            get { return bold; }            
        }

        /// <summary>
        /// This constructor defaults the line to normal, non-bold text.
        /// </summary>
        public ReportLine(string line)
        {
            this.line = line;
            this.bold = false;
        }

        public ReportLine(string line, bool bold)
        {
            this.line = line;
            this.bold = bold;
        }
    }
}
