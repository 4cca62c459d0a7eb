using HarmonyLib;
using System.Collections.Generic;
using UnityEngine;

namespace BriroZo
{
	// These patches change the set of locations that count as "close enough"
	// for other objects to cull. This is called with each zone that it considers,
	// and its oddities are:
	//  1. It only considers adjacent zones, implemented using the formula, dist <= 1.
	//     We explicitly add in zones that we need to look in.
	//  2. The distance check is only aware of the zone once - it doesn't have a particular
	//     exteriorRadius in mind. So we explicitly look for a point to consider - the center
	//     of the zone when the location is in another zone.
	//
	// These happen distinctly in different methods, so we need to do several patches to make it work.

	// This adds the clear areas of large locations in the adjacent zones to the ones the game
	// considers for the current zone. The current zone itself is skipped because the game
	// already takes it into account.
	[HarmonyPatch(typeof(ZoneSystem), nameof(ZoneSystem.PlaceVegetation))]
	public class ClearAreasFromAdjacentZones
	{
		/// <summary>
		/// Runs before the game fills in its own clear areas, so the added entries are in the same
		/// list the vegetation check walks.
		/// </summary>
		private static void Prefix(ZoneSystem __instance, Vector2i zoneID, List<ZoneSystem.ClearArea> clearAreas)
    	{
			// Covers the 3x3 block around the zone: x and y each run from one below to one above.
			for (int zoneX = zoneID.x - 1; zoneX <= zoneID.x + 1; zoneX++)
            {
				for (int zoneY = zoneID.y - 1; zoneY <= zoneID.y + 1; zoneY++)
                {
					// Skip the current zone since the game will consider it before we see it
					if (zoneX == zoneID.x && zoneY == zoneID.y)
						continue;

					// At most one location instance per zone is looked up here, keyed by zone
					// coordinates.
					if (__instance.m_locationInstances.TryGetValue(new Vector2i(zoneX, zoneY), out var locationInstance))
					{
						// Only locations that clear their area and reach the 32 radius threshold
						// are added, matching the cutoff used in FixGetRandomPointInZone.
						if (locationInstance.m_location.m_location.m_clearArea &&
						    locationInstance.m_location.m_exteriorRadius >= 32f)
						{
							// The area keeps the location's own position and exterior radius, so
							// it can reach into this zone.
							clearAreas.Add(new ZoneSystem.ClearArea(locationInstance.m_position, locationInstance.m_location.m_exteriorRadius));
						}
					}
				}
            }
		}
	}
}
