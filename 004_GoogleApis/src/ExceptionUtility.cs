/*
 * Flattens an exception and its chain of inner exceptions into one string, outermost message
 * first, with one message per line.
 */
using System;
using System.Linq;
using System.Text;

namespace GoogleApis
{
    public class ExceptionUtility
    {

        public static string Messages(Exception exception)
        {
            StringBuilder messageBuilder = new StringBuilder(1000);
            messageBuilder.Append(exception.Message);
            // The outer message is appended before the loop, so an exception with inner exceptions
            // "A" then "B" yields "A\nB", with no trailing newline.
            exception = exception.InnerException;
            while (exception != null)
            {
                messageBuilder.Append('\n');
                messageBuilder.Append(exception.Message);
                exception = exception.InnerException;
            }
            return messageBuilder.ToString();
        }

    }
}
