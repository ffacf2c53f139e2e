/*
 * An empty host type that counts as a parsed host through IParsedHost.
 */
using PelviTia.CncWood.Service.Frame.LayeredFrame.Parsed;

namespace PelviTia.CncWood.Service.CncDataFormat
{
	public class LayeredHostM : IParsedHost
	{
	}
}
