/*
 * Detects and fills in the label-code marker that a quantity replaces, per print language. Only
 * ZPL ("^PQ01") and DirectProtocol ("PF [99]") have markers. Both methods match the same text, so
 * LabelContainsBaseCodeForQuantity tells whether AddQuantityToLabel will change the code. Every
 * other language gets false and unchanged code.
 */
using System;
using System.Linq;
using DallaRel.Custom.Labels.Rest.Contract.Models;

namespace DallaRel.Custom.Labels.Rest.Contract.Helpers
{
    public class LabelCodeHelper
    {
        public static bool LabelContainsBaseCodeForQuantity(string code, PrintLanguage printLanguage)
        {
            switch (printLanguage)
            {
                case PrintLanguage.ZPL:
                    return code.Contains("^PQ01");
                case PrintLanguage.IPL:
                    break;
                case PrintLanguage.Fingerprint:
                    break;
                case PrintLanguage.DirectProtocol:
                    return code.Contains("PF [99]");
                case PrintLanguage.CPCL:
                    break;
                case PrintLanguage.DPL:
                    break;
                default:
                    break;
            }
            return false;
        }

        public static string AddQuantityToLabel(string code, int quantity, PrintLanguage printLanguage)
        {
            switch (printLanguage)
            {
                case PrintLanguage.ZPL:
                    // Replace swaps every occurrence and pads single digits to two: quantity 5
                    // gives "^PQ05", 12 gives "^PQ12" and 150 gives "^PQ150".
                    return code.Replace("^PQ01", "^PQ" + (quantity < 10 ? "0" + quantity : "" + quantity));
                case PrintLanguage.IPL:
                    break;
                case PrintLanguage.Fingerprint:
                    break;
                case PrintLanguage.DirectProtocol:
                    // No padding here: quantity 3 turns "PF [99]" into "PF 3".
                    return code.Replace("PF [99]", "PF " + quantity);
                case PrintLanguage.CPCL:
                    break;
                case PrintLanguage.DPL:
                    break;
                default:
                    return code;
            }
            return code;
        }
    }
}
