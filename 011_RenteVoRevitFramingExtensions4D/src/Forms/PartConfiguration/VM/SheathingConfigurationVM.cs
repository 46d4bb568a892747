namespace RenteVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Sheathing settings of a part connection, handed to the connection tabs when they refresh
    /// their pictures.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
