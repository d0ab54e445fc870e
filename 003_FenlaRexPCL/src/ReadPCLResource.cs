/*
 * Reads files embedded as manifest resources in the given assembly, finding each by a name that
 * ends in FenlaRex.PCL.Resources. plus the file name, compared case-insensitively. GetJsonFile
 * returns setting.json decoded as UTF-8 text and ReadBinary returns the raw bytes; both return
 * null when no resource or more than one resource matches.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Text;

namespace FenlaRex.PCL
{
	public class ReadPCLResource
	{
		public static string GetJsonFile(Assembly asm)
		{
			var names = asm.GetManifestResourceNames().Where(x => x.EndsWith("FenlaRex.PCL.Resources.setting.json", StringComparison.CurrentCultureIgnoreCase)).ToArray();
			// Exactly one match is required, which also keeps the Single() call below from
			// throwing.
			if (!names.Any() || names.Count() > 1)
			{
				return null;
			}
			using (var stream = asm.GetManifestResourceStream(names.Single()))
			{
				using (var ms = new System.IO.MemoryStream())
				{
					stream.CopyTo (ms);
					var bytes = ms.ToArray ();
					return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
				}
			}
		}

		public static byte[] ReadBinary(Assembly asm, string fileName)
		{
			var names = asm.GetManifestResourceNames().Where(x => x.EndsWith(string.Format("FenlaRex.PCL.Resources.{0}", fileName), StringComparison.CurrentCultureIgnoreCase)).ToArray();
			if (!names.Any() || names.Count() > 1)
			{
				return null;
			}
			using (var r = asm.GetManifestResourceStream (names.Single()))
			using (var ms = new System.IO.MemoryStream()) {
				r.CopyTo (ms);
				return ms.ToArray ();
			}

		}
	}
}
