namespace NorroTor.BL.Project.Settings.ShoppingCart
{
    /// <summary>When the order e-mail is sent (None: not set; the others follow the order of the editor's choices).</summary>
    public enum CartOrderEmailSendTiming
    {
        None,
        AfterOrder,
        AfterPayment,
    }
}
