namespace DallaRel.Custom.Labels.Rest.Contract.Models
{
    /// <summary>
    /// Starts at 1, so an unset value of 0 matches no case in LabelCodeHelper and falls to default.
    /// </summary>
    public enum PrintLanguage
    {
        ZPL = 1,                  // Generally used by Zebra printers
        IPL = 2,                  // Generally used by Intermec printers
        Fingerprint = 3,          // Generally used by Intermec
        DirectProtocol = 4,       // Generally used by Honeywell Intermec printers
        CPCL = 5,                 // Generally used by Zebra and Honeywell Intermec mobile printers
        DPL = 6                   // Generally used by Datamax-O'Neil printers
    }
}
