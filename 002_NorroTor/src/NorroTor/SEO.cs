/*
 * Declares a sealed internal class that holds a single static read-only instance field.
 */
namespace NorroTor
{
	internal sealed class SEO
	{
		protected internal static readonly SEO Instance;
	}
}
