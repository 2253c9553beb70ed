/*
 * Defines the concrete error types the application reports, each a subclass of ErrorInfo that
 * fixes an ErrorCode and builds its Text from LangRes. Every class looks up a resource key spelled
 * the same as its class name, so a new error type follows that same pattern with its own key. The
 * codes group the errors: 404 for empty input, no selected items and operating too fast; 500 for
 * format and special-character errors; 403 for incorrect passport or password; 503 for failed
 * actions; 314 for an existing url name. ActionFailedError and ExistsUrlNameError are the only
 * ones whose constructors take caller text.
 */
using SleepingTiger.Context;
using BizPortal.Lang;

namespace BizPortal.Model {
    public class ActionFailedError : ErrorInfo {
        public ActionFailedError() {
        }

        /// <summary>
        /// A null or empty errorMsg behaves the same as the parameterless constructor, because Text
        /// then falls back to the resource string.
        /// </summary>
        public ActionFailedError(string errorMsg) {
            _errorMessage = errorMsg;
        }

        /// <summary>
        /// Shares 503 with the FailedTo* errors below, so the code alone does not tell a general
        /// action failure from a specific add, edit, update, delete or upload failure.
        /// </summary>
        public override int ErrorCode {
            get { return 503; }
        }

        private string _errorMessage;
        public override string Text {
            get {
                // The first read that finds no message stores the resource text in _errorMessage,
                // so later reads skip the lookup and keep returning that text even if the language
                // resource would now give another.
                if (string.IsNullOrEmpty(_errorMessage))
                    _errorMessage = LangRes.Get("ActionFailedError");
                return _errorMessage;
            }
        }
    }

    /// <summary>
    /// The Empty* classes from here on all use 404 and differ only in resource key, so callers that
    /// need the exact case must check the type or the Text rather than ErrorCode.
    /// </summary>
    public class EmptyAccountError : ErrorInfo {
        public override int ErrorCode {
            get { return 404; }
        }

        public override string Text {
            get { return LangRes.Get("EmptyAccountError"); }
        }
    }

    public class EmptyAuthorNameError : ErrorInfo {
        public override int ErrorCode {
            get { return 404; }
        }

        public override string Text {
            get { return LangRes.Get("EmptyAuthorNameError"); }
        }
    }

    public class EmptyContentError : ErrorInfo {
        public override int ErrorCode {
            get { return 404; }
        }

        public override string Text {
            get { return LangRes.Get("EmptyContentError"); }
        }
    }

    public class EmptyEmailError : ErrorInfo {
        public override int ErrorCode {
            get { return 404; }
        }

        public override string Text {
            get { return LangRes.Get("EmptyEmailError"); }
        }
    }

    public class EmptyImageError : ErrorInfo {
        public override int ErrorCode {
            get { return 404; }
        }

        public override string Text {
            get { return LangRes.Get("EmptyImageError"); }
        }
    }

    public class EmptyLinkError : ErrorInfo {
        public override int ErrorCode {
            get { return 404; }
        }

        public override string Text {
            get { return LangRes.Get("EmptyLinkError"); }
        }
    }

    public class EmptyNameError : ErrorInfo {
        public override int ErrorCode {
            get { return 404; }
        }

        public override string Text {
            get { return LangRes.Get("EmptyNameError"); }
        }
    }

    public class EmptyTitleError : ErrorInfo {
        public override int ErrorCode {
            get { return 404; }
        }

        public override string Text {
            get { return LangRes.Get("EmptyTitleError"); }
        }
    }

    public class EmptyUrlNameError : ErrorInfo {
        public override int ErrorCode {
            get { return 404; }
        }

        public override string Text {
            get { return LangRes.Get("EmptyUrlNameError"); }
        }
    }

    /// <summary>
    /// Text inserts _text into the resource string with string.Format, so a {0} in that string
    /// receives it; for example, new ExistsUrlNameError("about") puts about in place of {0}, while
    /// the parameterless constructor leaves _text null, which string.Format renders as empty.
    /// </summary>
    public class ExistsUrlNameError : ErrorInfo {
        private string _text;
        public ExistsUrlNameError() {
        }

        public ExistsUrlNameError(string text) {
            _text = text;
        }

        public override int ErrorCode {
            // No other class here uses 314.
            get { return 314; }
        }

        public override string Text {
            // string.Format throws FormatException if the resource text holds a brace that is not
            // a valid placeholder.
            get { return string.Format(LangRes.Get("ExistsUrlNameError"), _text); }
        }
    }

    /// <summary>
    /// The Illegal* errors and IncludeSpecialCharsError share 500 and differ only in resource key.
    /// </summary>
    public class IllegalEmailFormatError : ErrorInfo {
        public override int ErrorCode {
            get { return 500; }
        }

        public override string Text {
            get { return LangRes.Get("IllegalEmailFormatError"); }
        }
    }

    public class IllegalFormatError : ErrorInfo {
        public override int ErrorCode {
            get { return 500; }
        }

        public override string Text {
            get { return LangRes.Get("IllegalFormatError"); }
        }
    }

    public class IllegalUrlFormatError : ErrorInfo {
        public override int ErrorCode {
            get { return 500; }
        }

        public override string Text {
            get { return LangRes.Get("IllegalUrlFormatError"); }
        }
    }

    public class IllegalUrlNameFormatError : ErrorInfo {
        public override int ErrorCode {
            get { return 500; }
        }

        public override string Text {
            get { return LangRes.Get("IllegalUrlNameFormatError"); }
        }
    }

    public class IncludeSpecialCharsError : ErrorInfo {
        public override int ErrorCode {
            get { return 500; }
        }

        public override string Text {
            get { return LangRes.Get("IncludeSpecialCharsError"); }
        }
    }
    /// <summary>
    /// This class and IncorrectPasswordError are the only ones with 403.
    /// </summary>
    public class IncorrectPassportError : ErrorInfo {
        public override int ErrorCode {
            get { return 403; }
        }

        public override string Text {
            get { return LangRes.Get("IncorrectPassportError"); }
        }
    }
    public class IncorrectPasswordError : ErrorInfo {
        public override int ErrorCode {
            get { return 403; }
        }

        public override string Text {
            get { return LangRes.Get("IncorrectPasswordError"); }
        }
    }

    public class NoSelectedItemsError : ErrorInfo {
        public override int ErrorCode {
            get { return 404; }
        }

        public override string Text {
            get { return LangRes.Get("NoSelectedItemsError"); }
        }
    }

    /// <summary>
    /// Uses 404 like the Empty* errors, not a code of its own.
    /// </summary>
    public class OperateTooFastError : ErrorInfo {
        public override int ErrorCode {
            get { return 404; }
        }

        public override string Text {
            get { return LangRes.Get("OperateTooFastError"); }
        }
    }

    /// <summary>
    /// Each FailedTo* error has only a parameterless constructor and fixed resource text, so unlike
    /// ActionFailedError it cannot carry a caller's message.
    /// </summary>
    public class FailedToAddError : ErrorInfo {
        public FailedToAddError() {
        }

        public override int ErrorCode {
            get { return 503; }
        }

        public override string Text {
            get { return LangRes.Get("FailedToAddError"); }
        }
    }

    public class FailedToEditError : ErrorInfo {
        public FailedToEditError() {
        }

        public override int ErrorCode {
            get { return 503; }
        }

        public override string Text {
            get { return LangRes.Get("FailedToEditError"); }
        }
    }

    public class FailedToUpdateError : ErrorInfo {
        public FailedToUpdateError() {
        }

        public override int ErrorCode {
            get { return 503; }
        }

        public override string Text {
            get { return LangRes.Get("FailedToUpdateError"); }
        }
    }

    public class FailedToDeleteError : ErrorInfo {
        public FailedToDeleteError() {
        }

        public override int ErrorCode {
            get { return 503; }
        }

        public override string Text {
            get { return LangRes.Get("FailedToDeleteError"); }
        }
    }

    public class FailedToUploadError : ErrorInfo {
        public FailedToUploadError() {
        }

        public override int ErrorCode {
            get { return 503; }
        }

        public override string Text {
            get { return LangRes.Get("FailedToUploadError"); }
        }
    }

    /// <summary>
    /// Same 503 code as FailedToUploadError and FailedToUploadNotExistsLanternSlide; only the
    /// resource key separates these three upload failures.
    /// </summary>
    public class FailedToUploadNotExistsProduct : ErrorInfo {
        public FailedToUploadNotExistsProduct() {
        }

        public override int ErrorCode {
            get { return 503; }
        }

        public override string Text {
            get { return LangRes.Get("FailedToUploadNotExistsProduct"); }
        }
    }

    public class FailedToUploadNotExistsLanternSlide : ErrorInfo {
        public FailedToUploadNotExistsLanternSlide() {
        }

        public override int ErrorCode {
            get { return 503; }
        }

        public override string Text {
            get { return LangRes.Get("FailedToUploadNotExistsLanternSlide"); }
        }
    }
}
