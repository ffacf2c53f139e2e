// Stand-in for the Microsoft.Xaml.Behaviors package, which is not served here: only what the
// Preloader names.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
