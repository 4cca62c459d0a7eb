/*
 * Applies every Harmony patch in this assembly when the host calls Awake.
 */
using BepInEx;
using HarmonyLib;

namespace BriroZo
{
    [BepInPlugin("briro.zo", "BriroZo", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            new Harmony("briro.zo").PatchAll();
        }
    }
}
