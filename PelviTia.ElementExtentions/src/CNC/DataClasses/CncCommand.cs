/*
 * CNC command kinds; None, the only member, is also the enum's default value.
 */
namespace PelviTia.ElementExtentions.StorageClasses.CNC.DataClasses;

public enum CncCommand
{
    None
}
