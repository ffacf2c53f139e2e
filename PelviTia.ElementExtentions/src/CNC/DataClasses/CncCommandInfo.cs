/*
 * Stores one CNC command with its code string, distance from start or end, length and tolerance,
 * and raises PropertyChanged after every property assignment so bound views can refresh. The
 * five-argument constructor writes the fields directly and raises no notification.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PelviTia.ElementExtentions.StorageClasses.CNC.DataClasses;

public class CncCommandInfo : INotifyPropertyChanged
{
    private CncCommand command;
    /// <summary>
    /// Starts as an empty string, so a parameterless instance returns "" rather than null for
    /// CommandCode.
    /// </summary>
    private string commandCode = "";
    private double dimensionFromStartEnd;
    private double commandTolerance;
    private double commandLength;
    public CncCommandInfo() { }

    public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance) 
    {
        this.command = command;
        this.commandCode = commandCode;
        this.dimensionFromStartEnd = dimensionFromStartEnd;
        this.commandLength = commandLength;
        this.commandTolerance = commandTolerance;
    }

    /// <summary>
    /// Each setter notifies even when the new value equals the old one.
    /// </summary>
    public CncCommand Command { get => command; set { command = value; OnPropertyChanged(); } }

    public string CommandCode { get => commandCode; set { commandCode = value; OnPropertyChanged(); } }

    public double DimensionFromStartEnd { get => dimensionFromStartEnd; set { dimensionFromStartEnd = value; OnPropertyChanged(); } }

    public double CommandTolerance { get => commandTolerance; set { commandTolerance = value; OnPropertyChanged(); } }

    public double CommandLength { get => commandLength; set { commandLength = value; OnPropertyChanged(); } }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name, such as "CommandLength". The
    /// null-conditional skips the call when nothing is subscribed.
    /// </summary>
    private void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
