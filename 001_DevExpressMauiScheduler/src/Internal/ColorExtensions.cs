/*
 * Packs and unpacks Color values as 32-bit integers in two layouts: ARGB with alpha highest and
 * blue lowest, and an alpha-free layout with red lowest.
 */
namespace DevExpress.Maui.Scheduler.Internal;
using Microsoft.Maui.Graphics;

public static class ColorExtensions {
	const int Win32RedShift = 0;
	const int Win32GreenShift = 8;
	const int Win32BlueShift = 16;

	public static Color Empty { get { return Color.FromRgba(0, 0, 0, 0); } }

	public static int ToArgb(this Color color) {
		// Opaque pure red packs as 0xFFFF0000, since alpha 255 goes to bits 24 to 31 and red to
		// bits 16 to 23.
		return ((ComponentToByte(color.Alpha) & 255) << 24)
			 | ((ComponentToByte(color.Red) & 255) << Win32BlueShift)
			 | ((ComponentToByte(color.Green) & 255) << Win32GreenShift)
			 | (ComponentToByte(color.Blue) & 255);
	}

	public static int ToOle(this Color color) {
		return unchecked((byte)ComponentToByte(color.Red)) | ((byte)ComponentToByte(color.Green) << Win32GreenShift) | ((byte)ComponentToByte(color.Blue) << Win32BlueShift);
	}

	public static Color FromArgb(int argb) {
		// The byte order follows the machine; on little-endian hardware index 0 holds blue and
		// index 3 holds alpha.
		var intBytes = BitConverter.GetBytes(argb);
		return Color.FromRgba(intBytes[2], intBytes[1], intBytes[0], intBytes[3]);
	}

	public static Color FromOle(int ole) {
		return Color.FromRgba(unchecked((byte)(ole & 255)),
			unchecked((byte)((ole >> Win32GreenShift) & 255)),
			unchecked((byte)((ole >> Win32BlueShift) & 255)),
			unchecked((byte)255));
	}

	static int ComponentToByte(double component) {
		return (int)(component * 255.0d);
	}
}
