/*
 * Defines the request bodies for the printer and scale endpoints. Constructors create empty lists,
 * so a new contract never starts with a null collection, though the public setters can still
 * replace one with null; nested object properties such as the scale settings start null. A print
 * job nests pallets, each pallet holds its label items, and each item has a quantity with its
 * label code.
 */
using System.Collections.Generic;

namespace DallaRel.Custom.Labels.Rest.Contract.Models
{
    #region Printer

    public class EmbeddedClientsRestContract
    {
        public EmbeddedClientsRestContract()
        {
            PrinterIds = new List<string>();
            ScaleIds = new List<string>();
        }

        public List<string> PrinterIds { get; set; }
        public List<string> ScaleIds { get; set; }
    }

    public class FetchWeightRestContract
    {
        public string ScaleId { get; set; }

        public string Id { get; set; }
    }

    public class GetConnectedPrintersRestContract
    {
        public GetConnectedPrintersRestContract()
        {
            TenantIds = new List<string>();
        }

        public List<string> TenantIds { get; set; }
    }

    public class GetConnectedScalesRestContract
    {
        public GetConnectedScalesRestContract()
        {
            TenantIds = new List<string>();
        }

        public List<string> TenantIds { get; set; }
    }

    public class PrinterIsOnlineRestContract
    {
        public string PrinterId { get; set; }

    }

    public class PrintRestContract
    {
        public PrintRestContract()
        {
            Pallets = new List<PalletRowRestContract>();
        }

        public string Id { get; set; }
        public List<PalletRowRestContract> Pallets { get; set; }
        public string NewPalletLabel { get; set; }
        public string PrinterId { get; set; }
        public string LocalIp { get; set; }
        /// <summary>
        /// PrintLanguage and Vendor are enums here, whereas RebootPrinterRestContract takes the
        /// vendor as a plain int.
        /// </summary>
        public PrintLanguage PrintLanguage { get; set; }
        public PrinterVendor Vendor { get; set; }
        public PrintingType PrintingType { get; set; }
    }

    public class PalletRowRestContract
    {
        public PalletRowRestContract()
        {
            LabelItems = new List<LabelItemRestContract>();
        }

        public List<LabelItemRestContract> LabelItems { get; set; }
    }

    /// <summary>
    /// Quantity and label code fit the inputs of LabelCodeHelper.AddQuantityToLabel, along with the
    /// job's PrintLanguage.
    /// </summary>
    public class LabelItemRestContract
    {
        public int Quantity { get; set; }
        public string Zpl { get; set; }
    }

    public class RebootPrinterRestContract
    {
        public string PrinterId { get; set; }
        public string LocalIp { get; set; }
        /// <summary>
        /// Plain int rather than PrinterVendor, so moving between the two needs an explicit cast.
        /// </summary>
        public int Vendor { get; set; }
    }

    #endregion

    #region Scale

    /// <summary>
    /// The nested classes repeat ScaleAppSettingsModel's property names one for one, so a preset
    /// can be copied into a request field by field.
    /// </summary>
    public class ScaleSettingsRestContract
    {
        public class SerialCommunicationSettingsContract
        {
            public string PortName { get; set; }

            public int BaudRate { get; set; }

            public int Parity { get; set; }

            public int StopBits { get; set; }

            public int DataBits { get; set; }

            public int Handshake { get; set; }
        }

        public class WeightParseSettingsContract
        {
            public string LeadingAsciiValues { get; set; }

            public string EndAsciiValues { get; set; }

            public string NegativeLeadingAsciiValues { get; set; }

            public string NegativeEndAsciiValues { get; set; }

            public int MinAmountOfReadingsToBeValid { get; set; }

            public string ReplaceDictionaryAsciiValues { get; set; }

            public int BlockLength { get; set; }

            public string BlockDelimiterAsciiValues { get; set; }
        }


        /// <summary>
        /// Both nested settings objects are null on a new instance until assigned.
        /// </summary>
        public string ScaleId { get; set; }
        public SerialCommunicationSettingsContract SerialCommunicationSettings { get; set; }
        public WeightParseSettingsContract WeightParseSettings { get; set; }
    }

    #endregion
}
