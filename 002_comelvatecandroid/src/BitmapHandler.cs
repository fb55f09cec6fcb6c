/*
 * Decodes image files into downsampled bitmaps kept within pixel limits, and can turn them upright
 * from the EXIF orientation tag. Both resize and LoadSampledBitmap first decode only the
 * dimensions, pick a sample size, then decode the pixels asynchronously with that size. resize
 * divides the size straight by the limits, while LoadSampledBitmap uses the doubling loop in
 * CalculateInSampleSize times an extra factor. Rotation swaps the decoded bitmap for a rotated
 * copy and disposes the first one.
 */
using Android.Graphics;
using Android.Media;
using System;
using System.Threading;
using System.Threading.Tasks;

using Android.Content.Res;
using Orientation = Android.Media.Orientation;

namespace com.elvatec.android
{
	public class BitmapHandler
	{
		/// <summary>
		/// Returns null without touching the file if cancellation was already requested; the token
		/// is not checked again after decoding starts.
		/// </summary>
		public static async Task<Bitmap> resize(string fileName, int maxWidth, int maxHeight, CancellationToken cancellationToken, bool rotateToExif = true)
		{
			if (cancellationToken.IsCancellationRequested)
			{
				return null;
			}

			// A bounds-only decode fills OutWidth and OutHeight without allocating pixels, so even
			// very large files can be measured cheaply.
			var options = new BitmapFactory.Options { InJustDecodeBounds = true };
			BitmapFactory.DecodeFile(fileName, options);

			int imageHeight = options.OutHeight;
			int imageWidth = options.OutWidth;
			int inSampleSize = 1;

			if (imageHeight > maxHeight || imageWidth > maxWidth)
			{
				// Integer division gives the sample size for each limit and the larger one is taken,
				// e.g. a 4000x3000 image with limits 1000x1000 takes 4000 / 1000 = 4.
				inSampleSize = Math.Max(imageWidth / maxWidth, imageHeight / maxHeight);
			}

			options.InSampleSize = inSampleSize;
			options.InJustDecodeBounds = false;
			var bitmap = await BitmapFactory.DecodeFileAsync(fileName, options);
			return rotateToExif ? RotateToMatchExif(fileName, bitmap) : bitmap;
		}
		/// <summary>
		/// Tracing a 3000x4000 image with limits 500x500: the halves start at 1500x2000 with size
		/// 2. The next pass divides by 2, giving 750x1000 and size 4. The pass after divides by 4,
		/// giving 187x250 and size 8, and the loop stops there, returning 8.
		/// </summary>
		public static int CalculateInSampleSize(BitmapFactory.Options options, int requiredWidth, int requiredHeight)
		{
			var height = options.OutHeight;
			var width = options.OutWidth;
			var inSampleSize = 1;

			if (height > requiredHeight || width > requiredWidth)
			{
				var halfHeight = height / 2;
				var halfWidth = width / 2;

				inSampleSize *= 2;
				while (halfHeight > requiredHeight || halfWidth > requiredWidth)
				{
					halfHeight /= inSampleSize;
					halfWidth /= inSampleSize;
					inSampleSize *= 2;
				}
			}

			return inSampleSize;
		}
		public static BitmapFactory.Options DecodeJustBounds(string path)
		{
			var options = new BitmapFactory.Options();
			options.InJustDecodeBounds = true;
			BitmapFactory.DecodeFile(path, options);
			return options;
		}
		/// <summary>
		/// Only the three plain rotations give a non-zero angle; a missing tag falls back to
		/// Normal, and flipped or transposed values also give 0.
		/// </summary>
		public static int GetExifRotation(string path)
		{
			var exif = new ExifInterface(path);
			var rotation = (Orientation)exif.GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Normal);

			int rotationInDegrees = 0;
			if (rotation == Orientation.Rotate90)
			{
				rotationInDegrees = 90;
			}
			else if (rotation == Orientation.Rotate180)
			{
				rotationInDegrees = 180;
			}
			else if (rotation == Orientation.Rotate270)
			{
				rotationInDegrees = 270;
			}

			return rotationInDegrees;
		}
		public static async Task<Bitmap> LoadSampledBitmap(string path, int imageSize, CancellationToken cancellationToken, int extraScalingFactor = 1, bool rotateToExif = true)
		{
			if (cancellationToken.IsCancellationRequested)
			{
				return null;
			}

			// First decode with inJustDecodeBounds=true to check dimensions
			var options = DecodeJustBounds(path);

			// Calculate inSampleSize
			options.InSampleSize = CalculateInSampleSize(options, imageSize, imageSize) * extraScalingFactor; ;
			options.InJustDecodeBounds = false;

			// Decode bitmap with inSampleSize set
			var bitmap = await BitmapFactory.DecodeFileAsync(path, options);
			if (rotateToExif)
			{
				return RotateToMatchExif(path, bitmap);
			}
			return bitmap;
		}

		/// <summary>
		/// For 90 or 270 degrees the copy's width and height swap. The bitmap passed in is disposed
		/// whenever a rotation happens, so callers must use only the returned one.
		/// </summary>
		static Bitmap RotateToMatchExif(string path, Bitmap bitmap)
		{
			var rotationInDegrees = GetExifRotation(path);
			if (rotationInDegrees != 0)
			{
				var matrix = new Matrix();
				matrix.PreRotate(rotationInDegrees);

				var rotatedBitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, false);
				bitmap.Dispose();
				bitmap = null;

				return rotatedBitmap;
			}

			return bitmap;
		}
	}
}
