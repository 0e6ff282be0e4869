namespace NorroTor.BL.Project.Helpers.Stripe
{
    /// <summary>A payment provider account made for the site.</summary>
    public class Account
    {
        public string Id { get; set; } = string.Empty;

        public string Key { get; set; } = string.Empty;
    }
}
