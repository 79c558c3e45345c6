using ScanCRNet.Base;
using System;
using System.Runtime.CompilerServices;

namespace ScanCRNet.Utility
{
    /// <summary>
    /// Represents the method that will handle the OnPage event.
    /// </summary>
    /// <param name="sender">Object</param>
    /// <param name="e">OnPageEventArgs</param>
    public delegate void OnPageEventHandler(object sender, OnPageEventArgs e);
    
    /// <summary>
    /// Represents the method that will handle the OnePageCompleted event.
    /// </summary>
    /// <param name="sender">Represents the object which raised the event.</param>
    /// <param name="e">Event data.</param>
    public delegate void OnePageCompletedEventHandler(object sender, OnePageCompletedEventArgs e);

    /// <summary>
    /// Represents the method that will handle the ScanCompleted event.
    /// </summary>
    /// <param name="sender">Represents the object which raised the event.</param>
    /// <param name="e">Event data.</param>
    public delegate void ScanCompletedEventHandler(object sender, ScanCompletedEventArgs e);
}
