namespace _NS_RpsInfo {
	using SC = System.Console;

	#pragma warning disable 162
	/// <summary>
	/// Holds internal fields, arrays, and subroutines defined in RpsInfo.dbl
	/// </summary>
	internal sealed class RpsInfoLiterals {
		/// <summary>
		/// The class has no static constructor, so the runtime may run these initializers at any
		/// point before the first static field access, not necessarily right at that access. Code
		/// must not rely on side effects of their timing. The number given to each alpha
		/// constructor sets that descriptor's length.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc cj = new Synergex.SynergyDE.AlphaDesc(14);
		/// <summary>
		/// Unlike the other integer field further down, ck through cn each pass a second argument
		/// after the first (-9999, 1, 2 and 1). Changing either argument changes what every reader
		/// finds before anything has written to the field.
		/// </summary>
		public static Synergex.SynergyDE.IntegerDesc ck = new Synergex.SynergyDE.IntegerDesc(4, -9999);
		/// <summary>
		/// cl and cm pass the same first argument but different second arguments, so they are two
		/// separate objects that do not share storage.
		/// </summary>
		public static Synergex.SynergyDE.IntegerDesc cl = new Synergex.SynergyDE.IntegerDesc(1, 1);
		public static Synergex.SynergyDE.IntegerDesc cm = new Synergex.SynergyDE.IntegerDesc(1, 2);
		public static Synergex.SynergyDE.IntegerDesc cn = new Synergex.SynergyDE.IntegerDesc(4, 1);
		/// <summary>
		/// co and db are built with the same length, 20, but each new expression makes its own
		/// instance. Writing into one leaves the other unchanged.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc co = new Synergex.SynergyDE.AlphaDesc(20);

		/// <summary>
		/// cp is the only alpha field built from a string literal rather than from a length. Its
		/// size therefore follows from that literal and not from a number chosen here.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc cp = new Synergex.SynergyDE.AlphaDesc("");
		/// <summary>
		/// cq and cr differ only in the extra trailing argument that cr passes. Keep that
		/// difference if either field is edited.
		/// </summary>
		public static Synergex.SynergyDE.DecimalDesc cq = new Synergex.SynergyDE.DecimalDesc(15, 0);

		/// <summary>
		/// cr uses the three-argument decimal constructor, which the other decimal field does not.
		/// </summary>
		public static Synergex.SynergyDE.DecimalDesc cr = new Synergex.SynergyDE.DecimalDesc(15, 0, 0);

		public static Synergex.SynergyDE.AlphaDesc cs = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc ct = new Synergex.SynergyDE.AlphaDesc(90);

		/// <summary>
		/// cu and cz both have length 4096, the largest in the class apart from nothing. They are
		/// still distinct objects, and text copied into one does not appear in the other.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc cu = new Synergex.SynergyDE.AlphaDesc(4096);

		public static Synergex.SynergyDE.AlphaDesc cv = new Synergex.SynergyDE.AlphaDesc(55);

		public static Synergex.SynergyDE.AlphaDesc cw = new Synergex.SynergyDE.AlphaDesc(40);

		public static Synergex.SynergyDE.AlphaDesc cx = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc cy = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc cz = new Synergex.SynergyDE.AlphaDesc(4096);

		public static Synergex.SynergyDE.AlphaDesc da = new Synergex.SynergyDE.AlphaDesc(11);

		public static Synergex.SynergyDE.AlphaDesc db = new Synergex.SynergyDE.AlphaDesc(20);

		public static Synergex.SynergyDE.AlphaDesc dc = new Synergex.SynergyDE.AlphaDesc(12);

		public static Synergex.SynergyDE.AlphaDesc dd = new Synergex.SynergyDE.AlphaDesc(15);

		public static Synergex.SynergyDE.AlphaDesc de = new Synergex.SynergyDE.AlphaDesc(15);

		public static Synergex.SynergyDE.AlphaDesc df = new Synergex.SynergyDE.AlphaDesc(15);

		public static Synergex.SynergyDE.AlphaDesc dg = new Synergex.SynergyDE.AlphaDesc(15);

		/// <summary>
		/// dh is the only integer field built from one argument. Unlike ck to cn, it gets no second
		/// value at construction.
		/// </summary>
		public static Synergex.SynergyDE.IntegerDesc dh = new Synergex.SynergyDE.IntegerDesc(4);

		/// <summary>
		/// A long run of separate length-4 alpha fields starts here and continues through ee. The
		/// fields share a size but not storage, so each holds its own value.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc di = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dj = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dk = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dl = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dm = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dn = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dp = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dq = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dr = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc ds = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dt = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc du = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dv = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dw = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dx = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dy = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc dz = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc ea = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc eb = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc ec = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc ed = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc ee = new Synergex.SynergyDE.AlphaDesc(4);

		/// <summary>
		/// The fields are public and not readonly, so any code can replace a whole descriptor
		/// reference, not just its contents. Any caller that kept the earlier reference then works
		/// with a different object from later readers.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc ef = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc eg = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc eh = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc ei = new Synergex.SynergyDE.AlphaDesc(255);

		/// <summary>
		/// ej is built with length 127 while its neighbours use 255. gk later repeats the same 127
		/// among 255-length fields.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc ej = new Synergex.SynergyDE.AlphaDesc(127);

		public static Synergex.SynergyDE.AlphaDesc ek = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc el = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc em = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc en = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc eo = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc ep = new Synergex.SynergyDE.AlphaDesc(14);

		public static Synergex.SynergyDE.AlphaDesc eq = new Synergex.SynergyDE.AlphaDesc(18);

		public static Synergex.SynergyDE.AlphaDesc er = new Synergex.SynergyDE.AlphaDesc(18);

		public static Synergex.SynergyDE.AlphaDesc es = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc et = new Synergex.SynergyDE.AlphaDesc(12);

		public static Synergex.SynergyDE.AlphaDesc eu = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc ev = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc ew = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc ex = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc ey = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc ez = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc fa = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc fb = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc fc = new Synergex.SynergyDE.AlphaDesc(4);

		/// <summary>
		/// fd, at 4000, is the one alpha length in the class that does not match any other field's
		/// size.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc fd = new Synergex.SynergyDE.AlphaDesc(4000);

		public static Synergex.SynergyDE.AlphaDesc fe = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc ff = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc fg = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc fh = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc fi = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc fj = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc fk = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc fl = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc fm = new Synergex.SynergyDE.AlphaDesc(4);

		public static Synergex.SynergyDE.AlphaDesc fn = new Synergex.SynergyDE.AlphaDesc(14);

		public static Synergex.SynergyDE.AlphaDesc fo = new Synergex.SynergyDE.AlphaDesc(18);

		public static Synergex.SynergyDE.AlphaDesc fp = new Synergex.SynergyDE.AlphaDesc(18);

		public static Synergex.SynergyDE.AlphaDesc fq = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc fr = new Synergex.SynergyDE.AlphaDesc(12);

		/// <summary>
		/// From fs onward most fields use length 14, with fx and ga at 19 and gc at 12 breaking the
		/// run.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc fs = new Synergex.SynergyDE.AlphaDesc(14);

		public static Synergex.SynergyDE.AlphaDesc ft = new Synergex.SynergyDE.AlphaDesc(14);

		public static Synergex.SynergyDE.AlphaDesc fu = new Synergex.SynergyDE.AlphaDesc(14);

		public static Synergex.SynergyDE.AlphaDesc fv = new Synergex.SynergyDE.AlphaDesc(14);

		public static Synergex.SynergyDE.AlphaDesc fw = new Synergex.SynergyDE.AlphaDesc(14);

		/// <summary>
		/// fx is length 19, longer than the length-14 fields around it. Text longer than a field's
		/// length cannot fit in it, so neighbouring sizes are not interchangeable.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc fx = new Synergex.SynergyDE.AlphaDesc(19);

		public static Synergex.SynergyDE.AlphaDesc fy = new Synergex.SynergyDE.AlphaDesc(14);

		public static Synergex.SynergyDE.AlphaDesc fz = new Synergex.SynergyDE.AlphaDesc(14);

		public static Synergex.SynergyDE.AlphaDesc ga = new Synergex.SynergyDE.AlphaDesc(19);

		public static Synergex.SynergyDE.AlphaDesc gb = new Synergex.SynergyDE.AlphaDesc(14);

		public static Synergex.SynergyDE.AlphaDesc gc = new Synergex.SynergyDE.AlphaDesc(12);

		public static Synergex.SynergyDE.AlphaDesc gd = new Synergex.SynergyDE.AlphaDesc(14);

		public static Synergex.SynergyDE.AlphaDesc ge = new Synergex.SynergyDE.AlphaDesc(14);

		public static Synergex.SynergyDE.AlphaDesc gf = new Synergex.SynergyDE.AlphaDesc(14);

		/// <summary>
		/// gg through go repeat the mix of 255 and 127 lengths seen earlier from ef to en.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc gg = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc gh = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc gi = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc gj = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc gk = new Synergex.SynergyDE.AlphaDesc(127);

		public static Synergex.SynergyDE.AlphaDesc gl = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc gm = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc gn = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc go = new Synergex.SynergyDE.AlphaDesc(255);

		public static Synergex.SynergyDE.AlphaDesc gp = new Synergex.SynergyDE.AlphaDesc(4);

		/// <summary>
		/// gq is the last field. Like ep and fn before it, it is a length-14 alpha that follows a
		/// length-4 field.
		/// </summary>
		public static Synergex.SynergyDE.AlphaDesc gq = new Synergex.SynergyDE.AlphaDesc(14);
	}
	#pragma warning restore 162
}
