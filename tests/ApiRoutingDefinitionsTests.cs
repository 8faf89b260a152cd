/*
 * Checks that every printer and scale route is a fixed path under /api/custom. It also checks that
 * a route is a settable static value, and restores that value afterwards.
 */
using DallaRel.Custom.Labels.Rest.Contract.Api;
using Xunit;

namespace DallaRel.Custom.Labels.Rest.Contract.Tests
{
    public class ApiRoutingDefinitionsTests
    {
        [Fact]
        public void RoutesArePostPathsThatCanBeReassigned()
        {
            // The expected and actual arrays are compared in order, so each constant is paired
            // with the path at the same position.
            Assert.Equal(
                new[]
                {
                    "/api/custom/PrinterApi/RebootPrinter",
                    "/api/custom/PrinterApi/GetPrinterIsOnline",
                    "/api/custom/PrinterApi/GetConnectedPrinters",
                    "/api/custom/PrinterApi/PrintLabels",
                    "/api/custom/ScaleApi/GetConnectedScales",
                    "/api/custom/ScaleApi/GetWeight",
                    "/api/custom/ScaleApi/SetScaleSettings",
                },
                new[]
                {
                    ApiRoutingDefinitions.Printer.RebootPrinter_POST,
                    ApiRoutingDefinitions.Printer.GetPrinterIsOnline_POST,
                    ApiRoutingDefinitions.Printer.GetConnectedPrinters_POST,
                    ApiRoutingDefinitions.Printer.PrintLabels_POST,
                    ApiRoutingDefinitions.Scale.GetConnectedScales_POST,
                    ApiRoutingDefinitions.Scale.GetWeight_POST,
                    ApiRoutingDefinitions.Scale.SetScaleSettings_POST,
                });

            // The route is process-wide static state, so its value is saved before the change.
            var original = ApiRoutingDefinitions.Printer.PrintLabels_POST;
            try
            {
                // Prefixing the saved value shows that the assigned string is read back exactly as
                // written.
                ApiRoutingDefinitions.Printer.PrintLabels_POST = "/v2" + original;
                Assert.Equal("/v2/api/custom/PrinterApi/PrintLabels", ApiRoutingDefinitions.Printer.PrintLabels_POST);
            }
            finally
            {
                // Runs even when the assertion fails, so any later code in the same test run reads
                // the original path.
                ApiRoutingDefinitions.Printer.PrintLabels_POST = original;
            }
        }
    }
}
