namespace ZALNOVIO.Library.Models.Reporting
{
    /// <summary>
    /// Drop Down Item, as returned by api/Reporting/GetComputersForDropDown and other routes.
    /// </summary>
    public class DropDownItem
    {
    }
}
