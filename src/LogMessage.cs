/*
 * Holds one log entry, a numeric level and its text, both fixed by the constructor and readable
 * only through the two properties.
 */
namespace Seminar
{
    public class LogMessage
    {
        private int level;
        private string message;

        public LogMessage(int level, string message)
        {
            this.level = level;
            this.message = message;
        }

        public int Level
        {
            get
            {
                return this.level;
            }
        }

        public string Message
        {
            get
            {
                return this.message;
            }
        }
    }
}
