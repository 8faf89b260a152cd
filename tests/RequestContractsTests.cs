/*
 * Serializes the request contracts with System.Text.Json defaults to check what goes over the
 * wire. Enums travel as numbers, and list properties come back empty rather than null when the
 * JSON leaves them out.
 */
using System.Text.Json;
using DallaRel.Custom.Labels.Rest.Contract.Models;
using Xunit;

namespace DallaRel.Custom.Labels.Rest.Contract.Tests
{
    public class RequestContractsTests
    {
        [Fact]
        public void PrintBodyRoundTripsWithEnumsAsNumbers()
        {
            var pallet = new PalletRowRestContract();
            pallet.LabelItems.Add(new LabelItemRestContract { Quantity = 5, Zpl = "^XA^PQ05^XZ" });
            var body = new PrintRestContract
            {
                Id = "job-1",
                PrinterId = "printer-1",
                PrintLanguage = PrintLanguage.DirectProtocol,
                Vendor = PrinterVendor.Honeywell,
                PrintingType = PrintingType.Sscc,
            };
            body.Pallets.Add(pallet);

            var json = JsonSerializer.Serialize(body);
            var back = JsonSerializer.Deserialize<PrintRestContract>(json);

            // The three enum values are written as the numbers 4, 1 and 2, next to each other in
            // this property order.
            Assert.Contains("\"PrintLanguage\":4,\"Vendor\":1,\"PrintingType\":2", json);
            Assert.Contains("\"Quantity\":5", json);
            // Serializing the deserialized object again gives identical text, so nothing is lost
            // or reordered in the round trip.
            Assert.Equal(json, JsonSerializer.Serialize(back));
        }

        [Fact]
        public void BodiesThatOmitTheirListsComeBackWithEmptyListsAndUnsetEnums()
        {
            // An empty pallet object still yields a pallet, and that pallet has an empty
            // LabelItems list.
            var print = JsonSerializer.Deserialize<PrintRestContract>("{\"Pallets\":[{}]}");
            var clients = JsonSerializer.Deserialize<EmbeddedClientsRestContract>("{}");

            Assert.Empty(Assert.Single(print.Pallets).LabelItems);
            Assert.Equal((PrintLanguage)0, print.PrintLanguage);
            Assert.Equal((PrinterVendor)0, print.Vendor);
            // Other is the zero value of PrintingType, so an omitted field reads as Other; the
            // other two enums are only checked against 0.
            Assert.Equal(PrintingType.Other, print.PrintingType);
            Assert.Empty(clients.PrinterIds);
            Assert.Empty(clients.ScaleIds);
            Assert.Empty(JsonSerializer.Deserialize<GetConnectedPrintersRestContract>("{}").TenantIds);
            Assert.Empty(JsonSerializer.Deserialize<GetConnectedScalesRestContract>("{}").TenantIds);
        }
    }
}
