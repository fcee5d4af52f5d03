/*
 * Maps each service's JSON reply to its typed payload by letting Newtonsoft's JsonConvert build
 * that service's envelope type and then taking the envelope's response member. Every reader is the
 * same single expression and differs only in its two types, so a new service needs only an
 * envelope with a response member and a reader written the same way. The class keeps no state, so
 * readers can be called in any order. Only the response member is read, and other envelope keys,
 * such as "esito" in the tests, play no part in the result.
 */
using Newtonsoft.Json;

namespace GalmeNo
{
    /// <summary>
    /// Turns a gateway reply's JSON text into the typed reply of its service. Each method
    /// deserialises the text into that service's envelope and returns the payload under
    /// "response", or null when the reply is empty or has no "response" key. RespST018 and
    /// RespST019 have no method, as their envelopes carry no payload.
    /// </summary>
    public static class RespReader
    {
        /// <summary>
        /// A null text or malformed JSON makes JsonConvert throw, and nothing here catches it, so
        /// the exception reaches the caller. An empty text instead yields a null envelope, which
        /// the ?. operator turns into null, as EmptyReplyGivesNull checks.
        /// </summary>
        public static RespST002 readST002(string json)
        {
            // Under JsonConvert's default settings, payload keys that the reply type lacks are
            // ignored, and members whose keys are absent keep their defaults. So an array such as
            // ST006's soggetto stays null rather than empty, as AbsentArrayKeyStaysNull checks.
            return JsonConvert.DeserializeObject<RespST002Inner>(json)?.response;
        }

        public static RespST003 readST003(string json)
        {
            return JsonConvert.DeserializeObject<RespST003Inner>(json)?.response;
        }

        public static RespST004 readST004(string json)
        {
            return JsonConvert.DeserializeObject<RespST004Inner>(json)?.response;
        }

        public static RespST005 readST005(string json)
        {
            return JsonConvert.DeserializeObject<RespST005Inner>(json)?.response;
        }

        public static RespST006 readST006(string json)
        {
            return JsonConvert.DeserializeObject<RespST006Inner>(json)?.response;
        }

        public static RespST007 readST007(string json)
        {
            return JsonConvert.DeserializeObject<RespST007Inner>(json)?.response;
        }

        public static RespST008 readST008(string json)
        {
            return JsonConvert.DeserializeObject<RespST008Inner>(json)?.response;
        }

        public static RespST009 readST009(string json)
        {
            return JsonConvert.DeserializeObject<RespST009Inner>(json)?.response;
        }

        public static RespST010 readST010(string json)
        {
            return JsonConvert.DeserializeObject<RespST010Inner>(json)?.response;
        }

        public static RespST011 readST011(string json)
        {
            return JsonConvert.DeserializeObject<RespST011Inner>(json)?.response;
        }

        public static RespST012 readST012(string json)
        {
            // The ST012 payload carries dataEstrazione as a full UTC timestamp, which its own
            // converter reads under a rule apart from the plain date used by most replies; this
            // reader only hands the text over unconverted.
            return JsonConvert.DeserializeObject<RespST012Inner>(json)?.response;
        }

        public static RespST013 readST013(string json)
        {
            return JsonConvert.DeserializeObject<RespST013Inner>(json)?.response;
        }

        public static RespST014 readST014(string json)
        {
            return JsonConvert.DeserializeObject<RespST014Inner>(json)?.response;
        }

        public static RespST015 readST015(string json)
        {
            return JsonConvert.DeserializeObject<RespST015Inner>(json)?.response;
        }

        public static RespST016 readST016(string json)
        {
            return JsonConvert.DeserializeObject<RespST016Inner>(json)?.response;
        }

        public static RespST017 readST017(string json)
        {
            return JsonConvert.DeserializeObject<RespST017Inner>(json)?.response;
        }

        public static RespST020 readST020(string json)
        {
            return JsonConvert.DeserializeObject<RespST020Inner>(json)?.response;
        }

        public static RespST021 readST021(string json)
        {
            return JsonConvert.DeserializeObject<RespST021Inner>(json)?.response;
        }

        public static RespST022 readST022(string json)
        {
            return JsonConvert.DeserializeObject<RespST022Inner>(json)?.response;
        }

        public static RespST025 readST025(string json)
        {
            return JsonConvert.DeserializeObject<RespST025Inner>(json)?.response;
        }

        public static RespST026 readST026(string json)
        {
            // The ST026 payload keeps its registration date as day/month/year text, so the reply's
            // converter, not this reader, decides how "05/03/2019" is read.
            return JsonConvert.DeserializeObject<RespST026Inner>(json)?.response;
        }

        public static RespST027 readST027(string json)
        {
            return JsonConvert.DeserializeObject<RespST027Inner>(json)?.response;
        }

        public static RespST028 readST028(string json)
        {
            // ISEE and the other amounts arrive as strings and stay strings here; ISEEAsNumber
            // does the conversion later, giving 0 for text it cannot read.
            return JsonConvert.DeserializeObject<RespST028Inner>(json)?.response;
        }

        public static RespST029 readST029(string json)
        {
            return JsonConvert.DeserializeObject<RespST029Inner>(json)?.response;
        }

        public static RespST030 readST030(string json)
        {
            // In the ST030 payload, frequentante and annoCorso are JSON literals that JsonConvert
            // types directly, so no string conversion follows for them.
            return JsonConvert.DeserializeObject<RespST030Inner>(json)?.response;
        }

        public static RespST031 readST031(string json)
        {
            return JsonConvert.DeserializeObject<RespST031Inner>(json)?.response;
        }

        public static RespST032 readST032(string json)
        {
            return JsonConvert.DeserializeObject<RespST032Inner>(json)?.response;
        }

        public static RespST033 readST033(string json)
        {
            return JsonConvert.DeserializeObject<RespST033Inner>(json)?.response;
        }

        public static RespST034 readST034(string json)
        {
            return JsonConvert.DeserializeObject<RespST034Inner>(json)?.response;
        }

        public static RespST035 readST035(string json)
        {
            return JsonConvert.DeserializeObject<RespST035Inner>(json)?.response;
        }

        public static RespST036 readST036(string json)
        {
            return JsonConvert.DeserializeObject<RespST036Inner>(json)?.response;
        }

        public static RespST037 readST037(string json)
        {
            return JsonConvert.DeserializeObject<RespST037Inner>(json)?.response;
        }

        public static RespST038 readST038(string json)
        {
            return JsonConvert.DeserializeObject<RespST038Inner>(json)?.response;
        }

        public static RespST039 readST039(string json)
        {
            // Each call builds a fresh reply object, so a caller may change what it gets back
            // without affecting any later read.
            return JsonConvert.DeserializeObject<RespST039Inner>(json)?.response;
        }
    }
}
