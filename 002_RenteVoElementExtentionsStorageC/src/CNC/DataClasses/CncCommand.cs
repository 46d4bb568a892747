namespace RenteVo.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// Kind of machining a CncCommandInfo describes.
    /// </summary>
    public enum CncCommand
    {
        None
    }
}
