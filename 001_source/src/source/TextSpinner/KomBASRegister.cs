/*
 * Registration helpers with empty bodies: every check reports true, Serialize returns null for any
 * input, and the registration actions do nothing.
 */
using Newtonsoft.Json;

namespace Draderel.Addon.TextSpinning.ASW2
{
    public static class KomBASRegister
    {
        private static readonly object registerLock = new object();

        private static bool needToRegister() { return true; }
        private static void getRegistration() { }
        private static void Register(int trycount = 0) { }
        private static void DeactivateRegistration() { }
        public static string Serialize(object value) { return null; }
        private static bool CheckRegistration() { return true; }
        public static bool Verificate() { return true; }
    }
}
