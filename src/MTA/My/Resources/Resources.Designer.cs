using MTA.My.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MTA.My.Resources
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	[CompilerGenerated]
	[HideModuleName]
	[StandardModule]
	internal sealed class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("MTA.Resources", typeof(Resources).Assembly);
					resourceMan = resourceManager;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static string _1
		{
			get
			{
				return ResourceManager.GetString("_1", resourceCulture);
			}
		}

		internal static string _1S
		{
			get
			{
				return ResourceManager.GetString("_1S", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap a1
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("a1", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap a2
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("a2", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap arwSpCm0
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("arwSpCm0", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap arwSpCm00
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("arwSpCm00", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap arwSpCm01
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("arwSpCm01", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap arwSpCm1
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("arwSpCm1", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap BallsLine
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("BallsLine", resourceCulture));
			}
		}

		internal static byte[] bytes
		{
			get
			{
				return (byte[])RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("bytes", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap ddx
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("ddx", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap demograph
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("demograph", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap Emblem
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("Emblem", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap list
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("list", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap msr
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("msr", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap nodeMinus0
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("nodeMinus0", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap nodeMinus1
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("nodeMinus1", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap nodePlus0
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("nodePlus0", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap nodePlus1
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("nodePlus1", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap Open
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("Open", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap Open1
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("Open1", resourceCulture));
			}
		}

		internal static string Patients
		{
			get
			{
				return ResourceManager.GetString("Patients", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap qstn
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("qstn", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap shtrikh
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("shtrikh", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap StartButton0
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("StartButton0", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap StartButton1
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("StartButton1", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap StartButton2
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("StartButton2", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap stsHigh
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("stsHigh", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap stsHighBool
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("stsHighBool", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap stsLow
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("stsLow", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap stsLowBool
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("stsLowBool", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap stsNorm
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("stsNorm", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap stsNormBool
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("stsNormBool", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap @switch
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("switch", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap treeVertical
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("treeVertical", resourceCulture));
			}
		}

		internal static string Units
		{
			get
			{
				return ResourceManager.GetString("Units", resourceCulture);
			}
		}

		internal static System.Drawing.Bitmap upArw
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("upArw", resourceCulture));
			}
		}

		internal static System.Drawing.Bitmap upArwSml
		{
			get
			{
				return (System.Drawing.Bitmap)RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("upArwSml", resourceCulture));
			}
		}
	}
}
