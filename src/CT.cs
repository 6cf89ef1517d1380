/*
 * The texts the forms show, one shared instance through Current; each defaults to its English text.
 */
namespace Obsalin
{
    /// <summary>
    /// Deriving from BaseConfig&lt;CT&gt; makes Current one static instance built with new CT(), so
    /// a field changed here shows on every form read afterwards.
    /// </summary>
    public class CT : Sunny.UI.BaseConfig<CT>
    {
        public string Options = "Options";
        public string Filters = "Filters";
        public string Login = "Login";
        public string Username = "Username";
        public string Password = "Password";
        public string IsSaveOnlyHasPhone = "Save only when it has a phone";
        public string Interval = "Interval";
        public string GetList = "Get list";
        public string GetDetail = "Get detail";
        public string NextPage = "Next page";
        public string Seconds = "seconds";
        public string FilterBlockedUrls = "Blocked URLs, one per line";
        public string ResetDefault = "Reset default";
        /// <summary>
        /// Starts with a space because it follows the computed pattern directly, as in "95$ (phone
        /// initials, separated by ;)".
        /// </summary>
        public string PhoneInitial = " (phone initials, separated by ;)";
    }
}
