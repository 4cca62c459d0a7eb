using HarmonyLib;
using UnityEngine;

namespace BriroZo
{
    // Causes GetRandomPointInZone to use the zone's position when there's a particularly large
    // location radius, curing the second oddity described in ClearAreasFromAdjacentZones.cs.
    [HarmonyPatch(typeof(ZoneSystem), nameof(ZoneSystem.GetRandomPointInZone), new[] { typeof(Vector2i), typeof(float) })]
    public class FixGetRandomPointInZone
    {
        // Below a radius of 32 the game's random point is kept unchanged.
        private static Vector3 Postfix(Vector3 result, ZoneSystem __instance, Vector2i zone, float locationRadius)
        {
            // At 32 or more, the zone position replaces the random point, so placement starts from
            // the zone itself.
            return locationRadius < 32f
                ? result
                : __instance.GetZonePos(zone);
        }
    }
}
