#pragma warning disable 108
namespace MTA
{
	internal static partial class Module1
	{
	}
}
#pragma warning restore 108
