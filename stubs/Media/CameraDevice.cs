// Stand-in for Xam.Plugin.Media (stubs/Media, see the README): which camera takes the photo.
namespace Plugin.Media.Abstractions
{
    public enum CameraDevice
    {
        Rear,
        Front
    }
}
