/*
 * Declares two callback delegate types carrying RS232.MeterEventArgs.
 */
namespace I640RS232
{
    //Callbacks for I640RS232
    public delegate void CmndFunction( RS232.MeterEventArgs e );
    /// <summary>
    /// Unlike CmndFunction, also receives the sender.
    /// </summary>
    public delegate void MeterDelegate( object sender, RS232.MeterEventArgs e );
}
