/*
 * Aspect woven onto methods: when the method throws, it writes the declaring class, method name,
 * full chain of exception messages, stack trace and throwing member to the debug log, then asks
 * for the exception to be rethrown. Exceptions of type NexAppSettingNichtGefunden are passed over
 * without logging.
 */
using System;
using System.Text;
using PostSharp.Laos;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Diagnose.Attribute
{
    [Serializable]
    public class NcErrorTraceAttribute : OnExceptionAspect
    {
        private string mMethodenName = string.Empty;
        public override void OnException(MethodExecutionEventArgs eventArgs)
        {
            try
            {
                // Returning here skips both the log entry and the rethrow request. Any exception
                // raised while formatting or logging is swallowed by the empty catch below.
                if (eventArgs.Exception is NexAppSettingNichtGefunden)
                {
                    return;
                }
                string sIstException = this.GetKompletteExceptionMessage(eventArgs.Exception);

                string sOutputmessage = string.Format(
                        "\r\n\r\n\tKlasse/Methode: {0}/{1} \r\n\r\n\tFehler: {2} \r\n\r\n{3}\r\n\r\n\tFehlerverursachende Funktion: {4} \r\n\r\n\r\n",
                        eventArgs.Method.DeclaringType.Name,  //Klasse
                        eventArgs.Method.Name,		//Methode
                        sIstException,		// detailierte Fehlerbeschreibung   
                        eventArgs.Exception.StackTrace,								//Fehlerzeile
                        eventArgs.Exception.TargetSite);             //Fehlerfunktion       

				NcEnvironment.Log.Debug(false, sOutputmessage);

                eventArgs.FlowBehavior = FlowBehavior.RethrowException;
            }
            catch { }
        }

        /// <summary>
        /// Builds the outer message, then each inner message from outermost to innermost, then the
        /// outer stack trace. For example, outer "A" wrapping "B" gives "A", a blank line,
        /// tab-indented "B", then the trace header and the trace.
        /// </summary>
        private string GetKompletteExceptionMessage(Exception exception)
        {
            Exception innerException = exception.InnerException;
            
            StringBuilder btest = new StringBuilder(exception.Message);
            while(innerException != null)
            {
                btest.AppendFormat("\r\n\r\n\t\t{0}", innerException.Message);
                innerException = innerException.InnerException;
            }
            btest.Append("\r\n\t----Stacktrace----\r\n");
            btest.Append(exception.StackTrace);

            return btest.ToString();
        }
    }
}
