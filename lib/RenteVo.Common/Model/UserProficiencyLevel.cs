namespace RenteVo.Common.Model
{
    /// <summary>
    /// How many settings a user is shown: Standard hides the advanced ones.
    /// </summary>
    public enum UserProficiencyLevel
    {
        Standard = 0,
        Advanced = 1,
    }
}
