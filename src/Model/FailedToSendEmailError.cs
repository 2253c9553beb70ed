/*
 * Describes a failed email send as an error with the fixed code 503 and a text that LangRes looks
 * up by the key "FailedToSendEmailError" on every read.
 */
using Sg = SleepingTiger;
using BizPortal.Model;
using BizPortal.Lang;
namespace BizPortal.Model
{
    public class FailedToSendEmailError : Sg.Context.ErrorInfo {
        public FailedToSendEmailError()
        {
        }
        public override int ErrorCode {
            get { 
                return 503;
            }
        }
        public override string Text {
            get { 
                return LangRes.Get("FailedToSendEmailError");
            }
        }
    }
}
