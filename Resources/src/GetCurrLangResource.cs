using System.Globalization;
using System.Resources;

namespace Resources
{
    /// <summary>
    /// Captions and messages in the current UI language, from GetCurrLangResource.resx.
    /// </summary>
    public static class GetCurrLangResource
    {
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(GetCurrLangResource));

        public static string Lang(string key)
        {
            return resourceManager.GetString(key, CultureInfo.CurrentUICulture);
        }
    }
}
