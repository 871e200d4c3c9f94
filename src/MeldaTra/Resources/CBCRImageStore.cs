#region Using Directives

using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;

#endregion

namespace MeldaTra.Resources
{
	/// <summary>
	/// CBCRImageStore provides the bitmap of the passed file name.
	/// </summary>
	public static class CBCRImageStore
	{
		private static Dictionary<string, Image> _imageDict;

		/// <summary>
		/// Each file is loaded on first request and the same Image instance is returned for every
		/// later call with that exact path string.
		/// </summary>
		// two devices export at once: one caller at a time fills the dictionary
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static Image GetBitmap( string bitmapFile )
		{
			if (_imageDict == null)
			{
				_imageDict = new Dictionary<string, Image>(20);
			}
			
			// Keys are compared case-sensitively, so two spellings of one path load the file
			// twice.
			if (!_imageDict.ContainsKey(bitmapFile))
			{
				// the callers join the paths with a backslash; GDI+ opens the file itself (past MONO_IOMAP under Mono)
				var theBitmap = new Bitmap(bitmapFile.Replace('\\', System.IO.Path.DirectorySeparatorChar));
				_imageDict.Add(bitmapFile, theBitmap);
			}

			return _imageDict[bitmapFile];
		}
	}
}
