#pragma warning disable 108
namespace MTA
{
	internal static partial class j
	{
	}
}
#pragma warning restore 108
