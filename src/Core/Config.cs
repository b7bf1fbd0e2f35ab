using System.Globalization;

namespace Home.Core
{
    /// <summary>
    /// The user's settings
    /// </summary>
    public class Config
    {
        public static readonly Config Instance = new Config();

        /// <summary>
        /// The user's interface culture, which LANG sets under Mono
        /// </summary>
        public CultureInfo CurrentCulture
        {
            get { return CultureInfo.CurrentUICulture; }
        }
    }
}
