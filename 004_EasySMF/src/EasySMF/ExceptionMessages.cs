using System;
using System.Text;

namespace EasySMF
{
    public static class ExceptionMessages
    {
        /// <summary>
        /// The message of the exception and of each inner exception below it, one a line, so a
        /// wrapped cause (e.g. a refused connection inside an HttpRequestException) is not lost.
        /// An AggregateException gives the messages of all its inner exceptions.
        /// </summary>
        public static string Messages(this Exception exception)
        {
            StringBuilder sb = new StringBuilder();
            Append(sb, exception);
            return sb.ToString();
        }

        private static void Append(StringBuilder sb, Exception exception)
        {
            AggregateException aggregate = exception as AggregateException;
            if (aggregate != null)
            {
                foreach (Exception inner in aggregate.InnerExceptions)
                {
                    Append(sb, inner);
                }
                return;
            }
            for (Exception e = exception; e != null; e = e.InnerException)
            {
                if (sb.Length > 0)
                {
                    sb.Append(Environment.NewLine);
                }
                sb.Append(e.Message);
            }
        }
    }
}
