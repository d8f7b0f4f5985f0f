/*
 * Extension helpers for Android bitmaps: one frees the pixel memory behind an ImageView's bitmap.
 * The other decodes an image file at reduced size by reading only its bounds first, then decoding
 * again with a whole-number sample factor.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace CyriVex
{
    public static class BitmapHelpers
    {
        public static void RecycleBitmap(this ImageView imageView)
        {
            // A null view, or a drawable that is not a BitmapDrawable, leaves nothing to recycle;
            // the conditional cast turns the second case into a no-op.
            if (imageView == null) return;
            var drawable = imageView.Drawable;
            if (drawable != null)
                (drawable as BitmapDrawable)?.Bitmap.Recycle();
        }

        public static Bitmap LoadAndResizeBitmap(this string fileName, int width, int height)
        {
            // First we get the the dimensions of the file on disk
            BitmapFactory.Options options = new BitmapFactory.Options { InPurgeable = true, InJustDecodeBounds = true };
            // With InJustDecodeBounds set, this decode only fills OutWidth and OutHeight and
            // allocates no pixels, so its return value is ignored.
            BitmapFactory.DecodeFile(fileName, options);
            int outHeight = options.OutHeight;
            int outWidth = options.OutWidth;
            int inSampleSize = 1;
            if (outHeight > height || outWidth > width)
            {
                // Integer division truncates: a 4000x3000 file with a 1000x1000 target is wider
                // than tall, giving 3000/1000 = 3. A zero divisor here throws
                // DivideByZeroException.
                inSampleSize = outWidth > outHeight
                  ? outHeight / height
                  : outWidth / width;
            }

            // Now we will load the image and have BitmapFactory resize it for us.
            options.InSampleSize = inSampleSize;
            // Clearing the bounds-only flag makes the same options object produce real pixels, now
            // with InSampleSize applied.
            options.InJustDecodeBounds = false;
            Bitmap resizedBitmap = BitmapFactory.DecodeFile(fileName, options);
            return resizedBitmap;
        }
    }
}
