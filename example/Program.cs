/*
 * Builds a print-labels body and a scale-settings body in memory, then writes each route to the
 * console with its body as indented JSON; no request is sent. LabelItem fills a label's quantity
 * placeholder before the item goes into a pallet row. The scale body copies its values from a
 * template held by ScaleAppSettingsHelper.
 */
using System;
using System.Text.Json;
using DallaRel.Custom.Labels.Rest.Contract;
using DallaRel.Custom.Labels.Rest.Contract.Api;
using DallaRel.Custom.Labels.Rest.Contract.Helpers;
using DallaRel.Custom.Labels.Rest.Contract.Models;

namespace Example
{
    /// <summary>
    /// A caller's part: builds two request bodies and prints each route with its JSON body.
    /// Nothing is sent.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var pallet = new PalletRowRestContract();
            // With quantity 5, the ZPL placeholder ^PQ01 becomes ^PQ05, padded to two digits as
            // the helper tests show.
            pallet.LabelItems.Add(LabelItem("^XA^FO50,50^A0N,40^FDBox^FS^PQ01^XZ", 5, PrintLanguage.ZPL));
            // The Direct Protocol placeholder PF [99] takes the quantity unpadded, so this item's
            // code ends in PF 12.
            pallet.LabelItems.Add(LabelItem("PP 30,200:PL 300,2\nPF [99]", 12, PrintLanguage.DirectProtocol));
            var print = new PrintRestContract
            {
                Id = "job-1",
                PrinterId = "printer-1",
                PrintLanguage = PrintLanguage.ZPL,
                Vendor = PrinterVendor.Zebra,
                PrintingType = PrintingType.BoxLabels,
            };
            print.Pallets.Add(pallet);

            // The template's values are assigned field by field into the two nested contract
            // objects, so the body carries the template's serial and weight-parsing settings.
            var template = ScaleAppSettingsHelper.SwedishScale;
            var settings = new ScaleSettingsRestContract
            {
                ScaleId = "scale-1",
                SerialCommunicationSettings = new ScaleSettingsRestContract.SerialCommunicationSettingsContract
                {
                    PortName = template.PortName,
                    BaudRate = template.BaudRate,
                    Parity = template.Parity,
                    StopBits = template.StopBits,
                    DataBits = template.DataBits,
                    Handshake = template.Handshake,
                },
                WeightParseSettings = new ScaleSettingsRestContract.WeightParseSettingsContract
                {
                    LeadingAsciiValues = template.LeadingAsciiValues,
                    EndAsciiValues = template.EndAsciiValues,
                    NegativeLeadingAsciiValues = template.NegativeLeadingAsciiValues,
                    NegativeEndAsciiValues = template.NegativeEndAsciiValues,
                    MinAmountOfReadingsToBeValid = template.MinAmountOfReadingsToBeValid,
                    ReplaceDictionaryAsciiValues = template.ReplaceDictionaryAsciiValues,
                    BlockLength = template.BlockLength,
                    BlockDelimiterAsciiValues = template.BlockDelimiterAsciiValues,
                },
            };

            Show(ApiRoutingDefinitions.Printer.PrintLabels_POST, print);
            Show(ApiRoutingDefinitions.Scale.SetScaleSettings_POST, settings);
        }

        /// <summary>
        /// Rewrites the code only when its language has a quantity placeholder; otherwise the code
        /// is returned as given, but Quantity is still set. The result goes into the Zpl property
        /// whatever the language.
        /// </summary>
        private static LabelItemRestContract LabelItem(string code, int quantity, PrintLanguage language)
        {
            if (LabelCodeHelper.LabelContainsBaseCodeForQuantity(code, language))
            {
                code = LabelCodeHelper.AddQuantityToLabel(code, quantity, language);
            }
            return new LabelItemRestContract { Quantity = quantity, Zpl = code };
        }

        private static void Show(string route, object body)
        {
            Console.WriteLine("POST " + route);
            // System.Text.Json writes enum properties such as PrintLanguage as numbers by default,
            // as RequestContractsTests checks.
            Console.WriteLine(JsonSerializer.Serialize(body, new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}
