// Stand-in for the smaller parts of Mono.Android the app uses (Android.Graphics, .Graphics.Drawables,
// .Media, .Telephony, .Net, .Util, .Text) and for the OneSignal and GifImageView libraries, with only
// the members the app calls. Not the real Android or the real libraries.
using Android.Content;

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height) { Width = width; Height = height; }
        public int Width { get; }
        public int Height { get; }
        public bool IsRecycled { get; private set; }
        public void Recycle() { IsRecycled = true; }
    }

    /// <summary>Reads a picture's real size (System.Drawing, Mono's libgdiplus); keeps no pixels.</summary>
    public static class BitmapFactory
    {
        public class Options : Java.Lang.Object
        {
            public bool InPurgeable { get; set; }
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }

        public static Bitmap DecodeFile(string pathName) => DecodeFile(pathName, null);

        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            int width, height;
            try
            {
                using (var stream = System.IO.File.OpenRead(pathName))
                using (var image = System.Drawing.Image.FromStream(stream, false, false))
                {
                    width = image.Width;
                    height = image.Height;
                }
            }
            catch (System.Exception)
            {
                if (opts != null) { opts.OutWidth = -1; opts.OutHeight = -1; }
                return null;
            }
            if (opts != null && opts.InJustDecodeBounds)
            {
                opts.OutWidth = width;
                opts.OutHeight = height;
                return null;
            }
            // The decoder samples by powers of two, rounding the asked size down.
            int sample = 1;
            while (opts != null && sample * 2 <= opts.InSampleSize) sample *= 2;
            var bitmap = new Bitmap(System.Math.Max(1, width / sample), System.Math.Max(1, height / sample));
            if (opts != null) { opts.OutWidth = bitmap.Width; opts.OutHeight = bitmap.Height; }
            return bitmap;
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object { }

    public class BitmapDrawable : Drawable
    {
        internal BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; }
    }
}

namespace Android.Media
{
    public class MediaPlayer : Java.Lang.Object { }
}

namespace Android.Telephony
{
    [System.Flags]
    public enum PhoneStateListenerFlags { None = 0, SignalStrengths = 0x100 }

    /// <summary>A GSM phone whose signal the device sets (Phone.GsmSignal).</summary>
    public class TelephonyManager : Java.Lang.Object
    {
        readonly Device.Phone phone;
        internal TelephonyManager(Device.Phone phone) { this.phone = phone; }

        /// <summary>As on Android, a new listener hears the current signal strength at once (on the UI thread).</summary>
        public void Listen(PhoneStateListener listener, PhoneStateListenerFlags events) => phone.Listen(listener, events);
    }

    public class PhoneStateListener : Java.Lang.Object
    {
        public virtual void OnSignalStrengthsChanged(SignalStrength signalStrength) { }
    }

    public class SignalStrength : Java.Lang.Object
    {
        internal SignalStrength(int gsmSignalStrength) { GsmSignalStrength = gsmSignalStrength; }
        public bool IsGsm => true;
        /// <summary>0..31 as on GSM (ASU), 99 unknown.</summary>
        public int GsmSignalStrength { get; }
    }
}

namespace Android.Net
{
    /// <summary>The device is always online; whether the servers answer is for the app to find out.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager() { }
        public NetworkInfo ActiveNetworkInfo => new NetworkInfo();
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo() { }
        public bool IsConnected => true;
    }

    public class Uri : Java.Lang.Object
    {
        readonly string text;
        Uri(string text) { this.text = text; }
        public static Uri Parse(string uriString) => new Uri(uriString);
        public override string ToString() => text;
    }
}

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; } = 2f;
    }
}

namespace Android.Text
{
    public interface ISpannable { }
}

namespace Android.Text.Util
{
    public class Linkify : Java.Lang.Object { }
}

namespace Com.OneSignal
{
    /// <summary>Push notifications: records the app id it was started with; sends nothing.</summary>
    public class OneSignal
    {
        OneSignal() { }
        public static OneSignal Current { get; } = new OneSignal();

        public string AppId { get; private set; }
        public bool Initialized { get; private set; }

        public Builder StartInit(string appId) { AppId = appId; return new Builder(this); }

        public class Builder
        {
            readonly OneSignal owner;
            internal Builder(OneSignal owner) { this.owner = owner; }
            public void EndInit() { owner.Initialized = true; }
        }
    }
}

namespace Felipecsl.GifImageViewLibrary
{
    /// <summary>Animates nothing: records the bytes it was given and whether it was started.</summary>
    public class GifImageView : Android.Widget.ImageView
    {
        public GifImageView(Context context) : base(context) { }

        public byte[] Bytes { get; private set; }
        public bool IsAnimating { get; private set; }
        public void SetBytes(byte[] bytes) { Bytes = bytes; }
        public void StartAnimation() { IsAnimating = true; }
    }
}
