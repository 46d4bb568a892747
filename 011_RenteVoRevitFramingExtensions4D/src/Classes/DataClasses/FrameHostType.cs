namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Kind of host a frame is built in.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
