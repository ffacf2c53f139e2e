namespace PelviTia.SmartBrowser.Mui;
/// <summary>
/// Has no members yet; it is kept for further localisation work.
/// </summary>
public class SmartBrowserMuiHack
{


} /* class SmartBrowserMuiHack */
