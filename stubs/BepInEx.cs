// Plain stand-in for the BepInEx mod loader, which can't run here.
namespace BepInEx
{
    public abstract class BaseUnityPlugin
    {
    }

    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }
}
