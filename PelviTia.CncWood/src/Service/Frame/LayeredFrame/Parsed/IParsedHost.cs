/*
 * Marker interfaces for a parsed host and a parsed layer; neither declares a member.
 */
namespace PelviTia.CncWood.Service.Frame.LayeredFrame.Parsed
{
    public interface IParsedHost
    {
    }

    public interface IParsedLayer
    {
    }
}
