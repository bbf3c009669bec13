/*
 * Carries a translated text and the source language detected for it.
 */
using Newtonsoft.Json;


namespace Draderel.Addon.Translator
{
    class Translation
    {
        public string translatedText { get; set; }
        public string detectedSourceLanguage { get; set; }
    }
}
