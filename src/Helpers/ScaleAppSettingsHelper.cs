/*
 * Defines built-in scale presets, each pairing serial-port settings with the values used to pick a
 * weight out of the incoming data, and hands them out as one list. The presets are shared static
 * instances: GetAllAppSettingTemplates puts the same objects into each new list, so editing a
 * returned preset changes it for every later caller.
 */
using System.Collections.Generic;

namespace DallaRel.Custom.Labels.Rest.Contract.Helpers
{
    public class ScaleAppSettingsHelper
    {
        /// <summary>
        /// The static initializers below run before this method can read the fields, so no entry is
        /// null. The list order (Bisco, SwedishScale, SwedishScale2, PostalScale) differs from the
        /// declaration order.
        /// </summary>
        public static List<ScaleAppSettingsModel> GetAllAppSettingTemplates()
        {
            return new List<ScaleAppSettingsModel>()
            {
                Bisco,
                SwedishScale,
                SwedishScale2,
                PostalScale
            };
        }

        /// <summary>
        /// Each ...AsciiValues string in these presets is a run of three-digit groups. This preset
        /// sets end values and a replace pair but leaves both leading values null.
        /// </summary>
        public static ScaleAppSettingsModel Bisco = new ScaleAppSettingsModel()
        {
            Name = "BiscoM4",
            PortName = "/dev/serial0", // Device dependent
            BaudRate = 1200,
            Parity = 0,
            StopBits = 1,
            DataBits = 7,
            Handshake = 1,
            LeadingAsciiValues = null,
            EndAsciiValues = "051",
            NegativeLeadingAsciiValues = null,
            NegativeEndAsciiValues = "049",
            MinAmountOfReadingsToBeValid = 1,
            ReplaceDictionaryAsciiValues = "059|051",
            BlockLength = 6,
            BlockDelimiterAsciiValues = "002",
        };

        /// <summary>
        /// Positive and negative end values are the same string here, so only the leading values
        /// differ between the two.
        /// </summary>
        public static ScaleAppSettingsModel SwedishScale2 = new ScaleAppSettingsModel()
        {
            Name = "Swedish Scale 2",
            PortName = "/dev/serial0", // Device dependent
            BaudRate = 9600,
            Parity = 0,
            StopBits = 1,
            DataBits = 8,
            Handshake = 0,
            LeadingAsciiValues = "083084044078084044",
            EndAsciiValues = "044107103",
            NegativeLeadingAsciiValues = "083084044071083044",
            NegativeEndAsciiValues = "044107103",
            MinAmountOfReadingsToBeValid = 1,
            ReplaceDictionaryAsciiValues = "046|044",
            BlockLength = 17,
            BlockDelimiterAsciiValues = "013010",
        };

        /// <summary>
        /// Gives no end values or replace pairs, only leading values, block length 8 and a single
        /// delimiter group.
        /// </summary>
        public static ScaleAppSettingsModel SwedishScale = new ScaleAppSettingsModel()
        {
            Name = "Swedish Scale",
            PortName = "/dev/serial0", // Device dependent
            BaudRate = 2400,
            Parity = 2,
            StopBits = 1,
            DataBits = 7,
            Handshake = 2,
            LeadingAsciiValues = "080043",
            EndAsciiValues = null,
            NegativeLeadingAsciiValues = "080045",
            NegativeEndAsciiValues = null,
            MinAmountOfReadingsToBeValid = 1,
            ReplaceDictionaryAsciiValues = null,
            BlockLength = 8,
            BlockDelimiterAsciiValues = "013",
        };

        /// <summary>
        /// The only preset with TestSettings true. It sets no leading or end values, block length 0
        /// and no delimiter. Its replace string holds three "|"-split pairs separated by ";", two
        /// of them with an empty right side.
        /// </summary>
        public static ScaleAppSettingsModel PostalScale = new ScaleAppSettingsModel()
        {
            TestSettings = true,
            Name = "Postal scale",
            PortName = "/dev/serial0", // Device dependent
            BaudRate = 9600,
            Parity = 0,
            StopBits = 1,
            DataBits = 8,
            Handshake = 0,
            LeadingAsciiValues = null,
            EndAsciiValues = null,
            NegativeLeadingAsciiValues = null,
            NegativeEndAsciiValues = null,
            MinAmountOfReadingsToBeValid = 1,
            ReplaceDictionaryAsciiValues = "043|;107103|;046|044",
            BlockLength = 0,
            BlockDelimiterAsciiValues = null,
        };
    }

    /// <summary>
    /// Flat form of the same settings that ScaleSettingsRestContract splits into serial and
    /// weight-parse parts, plus a display Name and the TestSettings flag.
    /// </summary>
    public class ScaleAppSettingsModel
    {
        public bool TestSettings { get; set; }

        public string Name { get; set; }

        public string PortName { get; set; }

        public int BaudRate { get; set; }

        public int Parity { get; set; }

        public int StopBits { get; set; }

        public int DataBits { get; set; }

        public int Handshake { get; set; }

        public string LeadingAsciiValues { get; set; }

        public string EndAsciiValues { get; set; }

        public string NegativeLeadingAsciiValues { get; set; }

        public string NegativeEndAsciiValues { get; set; }

        public int MinAmountOfReadingsToBeValid { get; set; }

        public string ReplaceDictionaryAsciiValues { get; set; }

        public int BlockLength { get; set; }

        public string BlockDelimiterAsciiValues { get; set; }
    }
}
