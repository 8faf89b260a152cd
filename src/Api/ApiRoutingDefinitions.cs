/*
 * Keeps the relative route paths for the printer and scale operations in one place, grouped by
 * device into nested classes, so callers refer to a field rather than retyping the string; every
 * path is /api/custom/ followed by a controller segment and an action name.
 */
namespace DallaRel.Custom.Labels.Rest.Contract.Api
{
    public static class ApiRoutingDefinitions
    {
        public class Printer
        {
            public static string RebootPrinter_POST = "/api/custom/PrinterApi/RebootPrinter";
            public static string GetPrinterIsOnline_POST = "/api/custom/PrinterApi/GetPrinterIsOnline";
            public static string GetConnectedPrinters_POST = "/api/custom/PrinterApi/GetConnectedPrinters";
            public static string PrintLabels_POST = "/api/custom/PrinterApi/PrintLabels";
        }

        public class Scale
        {
            public static string GetConnectedScales_POST = "/api/custom/ScaleApi/GetConnectedScales";
            public static string GetWeight_POST = "/api/custom/ScaleApi/GetWeight";
            public static string SetScaleSettings_POST = "/api/custom/ScaleApi/SetScaleSettings";
        }
    }
}
