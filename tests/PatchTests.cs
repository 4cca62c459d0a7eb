/*
 * Pins down which neighbouring clear areas the patched PlaceVegetation adds and where
 * GetRandomPointInZone puts large locations.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class PatchTests
{
    /// <summary>
    /// Applies the patches once, as the host would, before any test runs.
    /// </summary>
    static PatchTests() => typeof(BriroZo.Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new BriroZo.Plugin(), null);

    readonly ZoneSystem zones = new();

    void Put(int x, int y, bool clear, float radius) => zones.m_locationInstances[new Vector2i(x, y)] = new ZoneSystem.LocationInstance
    {
        m_position = new Vector3(x, 0f, y),
        m_location = new ZoneSystem.ZoneLocation { m_location = new Location { m_clearArea = clear }, m_exteriorRadius = radius },
    };

    [Fact]
    public void AddsLargeClearAreasOfNeighbouringZones()
    {
        Put(-1, 0, true, 32f);
        Put(1, 1, true, 40f);
        Put(0, 0, true, 40f);
        Put(0, 1, true, 31f);
        Put(1, 0, false, 40f);
        Put(2, 0, true, 40f);
        var clearAreas = new List<ZoneSystem.ClearArea>();
        zones.PlaceVegetation(new Vector2i(0, 0), clearAreas);
        // Expected: (0,0) is the zone itself, (0,1) is below 32, (1,0) is not clear, and (2,0) is
        // two zones away.
        Assert.Equal(new[] { (-1f, 0f, 32f), (1f, 1f, 40f) }, clearAreas.Select(a => (a.m_center.x, a.m_center.z, a.m_radius)));
    }

    [Fact]
    public void UsesZonePositionForLargeLocations()
    {
        var zone = new Vector2i(2, -1);
        // Radius 40 exceeds the 32 half-width, so no random offset is expected.
        Assert.Equal(zones.GetZonePos(zone), zones.GetRandomPointInZone(zone, 40f));
        var point = zones.GetRandomPointInZone(zone, 10f);
        Assert.NotEqual(zones.GetZonePos(zone), point);
        // Radius 10 gives a range of 32 - 10 = 22 around x = 2 * 64 = 128, so 106 to 150.
        Assert.InRange(point.x, 106f, 150f);
    }
}
