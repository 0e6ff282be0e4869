public sealed class SecondaryForm : ShoppingCartSearchPageSource
{
}
