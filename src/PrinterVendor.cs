/*
 * Printer makers numbered from 1, so a default zero matches none of them.
 */
namespace DallaRel.Custom.Labels.Rest.Contract
{
    public enum PrinterVendor
    {
        Honeywell = 1,
        Zebra = 2,
        Intermec = 3,
    }
}
