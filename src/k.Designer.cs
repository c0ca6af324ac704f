using Microsoft.VisualBasic.CompilerServices;
using System.Data.OleDb;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;

public partial class k
{
	public struct bo
	{
		public CryptoStream adx;

		public TripleDES ady;

		public PasswordDeriveBytes adz;

		public StreamReader aea;

		public string aeb;

		public int aec;

		public bo(int a)
		{
			this = default(bo);
			this.aec = a;
		}

		public bo(string a)
		{
			this = default(bo);
			this.aeb = a;
		}
	}

	public static string ff = "HszsKMjCyFf21GHA92dfI89XrVFR5egczMHmh5tHevM=";

	public static string fg = k.io(k.ff);

	public static string fh = "HszsKMjCyFf21GHA92dfI89XrVFR5egclWc1rViToWY=";

	public static string fi = k.io(k.fh);

	public static string fj = "HszsKMjCyFf21GHA92dfI89XrVFR5egclWc1rViToWY=";

	public static string fk = k.io(k.fj);

	public static string fl = "HszsKMjCyFf21GHA92dfI8UwoHgajDPhj3PVBpSsYlo=";

	public static string fm = k.io(k.fl);

	public static string fn = "oWZVyep1jdfvZnAUWCOnBg==";

	public static string fp = k.io(k.fn);

	public static string fq = "oWZVyep1jdc4dahnWg6emg==";

	public static string fr = k.io(k.fq);

	public static string ft = "oWZVyep1jdeg40KjiKJz+w==";

	public static string fu = k.io(k.ft);

	public static string fv = "oWZVyep1jdcW9Y2qQrK4TDeFP7PnuU3o";

	public static string fw = k.io(k.fv);

	public static string fx = "oWZVyep1jdcPFtiS2YtDeMXgw0MLF6nO";

	public static string fy = k.io(k.fx);

	public static string fz = "oWZVyep1jdeAOZSA7Vd7sxyCLWl3U/+o";

	public static string ga = k.io(k.fz);

	public static string gb = "oWZVyep1jdc4dahnWg6emg==";

	public static string gc = k.io(k.gb);

	public static string gd = "oWZVyep1jdcPFtiS2YtDeMXgw0MLF6nO";

	public static string ge = k.io(k.gd);

	public static string gf = "oWZVyep1jdeg40KjiKJz+w==";

	public static string gg = k.io(k.gf);

	public static string gh = "oWZVyep1jdeAOZSA7Vd7sxyCLWl3U/+o";

	public static string gi = k.io(k.gh);

	public static string gj = "X0rEyIzXKoeFtDmLHMgiyYdfvlnypOvU";

	public static string gk = k.io(k.gj);

	public static string gl = "dcNXSB4C7qbzjN7I/w0rabBPQ9zsemg5";

	public static string gm = k.io(k.gl);

	public static string gn = "dcNXSB4C7qbzjN7I/w0rafBW9VjIFg950aaP5pauwfpfyR3lV7wUCiWmqQYUY0vU";

	public static string go = k.io(k.gn);

	public static string gp = "dcNXSB4C7qbzjN7I/w0rafBW9VjIFg950aaP5pauwfpfyR3lV7wUCiWmqQYUY0vU";

	public static string gq = k.io(k.gp);

	public static string gr = "dcNXSB4C7qbzjN7I/w0rabBPQ9zsemg5";

	public static string gs = k.io(k.gr);

	public static string gt = "eIP8BKZBT6vNCntaeCCNRKvRdUwOykmqR/82xKLS+v1B5swUndbOJw==";

	public static string gu = k.io(k.gt);

	public static string gv = "hr7kHlZ2L0rS5eTdS03+oL/gUKIyiMCWAnjKORNvYaQ8fYwer27w+w==";

	public static string gw = k.io(k.gv);

	public static string gx = "ylyw6eHRiC1/0M5wzBNtJr7KAveO1pWqdwcG8GYwhYSwVANDNPnrwA==";

	public static string gy = k.io(k.gx);

	public static string gz = "mMS/6wJPg6qUwdTy5Q1Q8E5UC1csRcapF4/5UWL/JVnIAXpjn/LVew2zsZ4j1WInRQLlUX4/eU9MZBWo7Bp5fQm6khY+eJys";

	public static string ha = k.io(k.gz);

	public static string hb = "n2PSRMhFLcYApXebOvMIRc1NpYtr1vgo";

	public static string hc = k.io(k.hb);

	public static string hd = "4f2vqIupebipJxKHPIk+7IgNDJh0rE5s";

	public static string he = k.io(k.hd);

	public static string hf = "qdYODw6mpHrc8OHtuhI1InxwS4t1+2rQxv8tjgHIphG2781lEf67mFnD2QGwniOC5CUEXueh0Nb8Pd31YpEe5V5EPlqML4wKYV4D4ICpzrhR/6BDb0eBHQHineJDcvqy";

	public static string hg = k.io(k.hf);

	public static string hh = "4f2vqIupebipJxKHPIk+7IgNDJh0rE5s";

	public static string hj = k.io(k.hh);

	public static string hk = "qdYODw6mpHrc8OHtuhI1InxwS4t1+2rQxv8tjgHIphG2781lEf67mFnD2QGwniOC5CUEXueh0Nb8Pd31YpEe5V5EPlqML4wKYV4D4ICpzrhR/6BDb0eBHQHineJDcvqy";

	public static string hl = k.io(k.hk);

	public static string hm = "mMS/6wJPg6pG5blPjTdhU4XHsdl0ld4L/YqFTAt2Gth85TYzuSJVCp5fJdBSPFtdaEyVxjxs+BHj16p1IuYWu8CaPnzlHrly";

	public static string hn = k.io(k.hm);

	public static string ho = "4f2vqIupebipJxKHPIk+7IgNDJh0rE5s";

	public static string hp = k.io(k.ho);

	public static string hq = "qdYODw6mpHrc8OHtuhI1InxwS4t1+2rQxv8tjgHIphG2781lEf67mFnD2QGwniOC5CUEXueh0NY6nsVgEL7MhQ==";

	public static string hr = k.io(k.hq);

	public static string hs = "oWZVyep1jdfvZnAUWCOnBg==";

	public static string ht = k.io(k.hs);

	public static string hu = "oWZVyep1jdc4dahnWg6emg==";

	public static string hv = k.io(k.hu);

	public static string hw = "oWZVyep1jdeg40KjiKJz+w==";

	public static string hx = k.io(k.hw);

	public static string hy = "Y69YtAuK7SBjErPq2CujBHvDIpyuHT/7KR7LmIGHNfo=";

	public static string hz = k.io(k.hy);

	public static string ia = "ysak8uQh7Hi6qGoNcCoBxyM6gCiVsxej";

	public static string ib = k.io(k.ia);

	public static string ic = "8wveLlV6WVp5oyXjKwuTFYf/hJXxZalr";

	public static string ie = k.io(k.ic);

	public static string ig = "mMS/6wJPg6pG5blPjTdhU4XHsdl0ld4L/YqFTAt2Gth85TYzuSJVCp5fJdBSPFtduwdcwOT2542YcY6bI6aNqO+ZAQUrMrpxvYFkF1K2BvgjI+OMsL4WXw==";

	public static string ih = k.io(k.ig);

	public static string ii = "ixLg7qgEZb8=";

	public static string ij = k.io(k.ii);

	public static string ik = "6VPBfrhfVNmHxoiu4y70zg==";

	public static string il = k.io(k.ik);

	public static k.bo im;
}
