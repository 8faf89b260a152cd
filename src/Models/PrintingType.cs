/*
 * Kinds of print job; Other is zero, so an unset value reads as Other.
 */
namespace DallaRel.Custom.Labels.Rest.Contract.Models
{
    public enum PrintingType
    {
        Other = 0,
        BoxLabels = 1,
        Sscc = 2
    }
}
