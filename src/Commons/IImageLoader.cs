using System;
using Android.Runtime;
using Android.Widget;
using Java.Interop;
namespace Com.Talmelix.Chatkit.Commons
{
    [global::Android.Runtime.Register("com/talmelix/chatkit/commons/ImageLoader", "", "Com.Talmelix.Chatkit.Commons.IImageLoaderInvoker")]
    public partial interface IImageLoader : IJavaObject, IDisposable
    {

        /// <summary>
        /// Called by the library to fill the view from the string reference, so the app decides how
        /// images are fetched and cached.
        /// </summary>
        [global::Android.Runtime.Register("loadImage", "(Landroid/widget/ImageView;Ljava/lang/String;)V", "GetLoadImage_Landroid_widget_ImageView_Ljava_lang_String_Handler:Com.Talmelix.Chatkit.Commons.IImageLoaderInvoker, Naxam.ChatKit.Droid")]
        void LoadImage(ImageView p0, string p1);
    }
}
