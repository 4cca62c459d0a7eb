// Plain stand-in for the host game, which can't run here: only what the plug-in uses.
using System;
using System.Collections.Generic;
using UnityEngine;

public struct Vector2i
{
    public int x, y;

    public Vector2i(int x, int y) => (this.x, this.y) = (x, y);
}

public class Location
{
    public bool m_clearArea;
}

public class ZoneSystem
{
    public Dictionary<Vector2i, LocationInstance> m_locationInstances = new();

    public class LocationInstance
    {
        public ZoneLocation m_location;
        public Vector3 m_position;
    }

    public class ZoneLocation
    {
        public Location m_location;
        public float m_exteriorRadius;
    }

    public class ClearArea
    {
        public Vector3 m_center;
        public float m_radius;

        public ClearArea(Vector3 center, float radius) => (m_center, m_radius) = (center, radius);
    }

    // The stand-in places no vegetation.
    public void PlaceVegetation(Vector2i zoneID, List<ClearArea> clearAreas)
    {
    }

    // Zones are 64 units wide: the point stays within 32 less the radius of the zone's position.
    public Vector3 GetRandomPointInZone(Vector2i zone, float locationRadius)
    {
        float range = 32f - locationRadius;
        Vector3 point = GetZonePos(zone);
        point.x += (Random.Shared.NextSingle() * 2f - 1f) * range;
        point.z += (Random.Shared.NextSingle() * 2f - 1f) * range;
        return point;
    }

    public Vector3 GetZonePos(Vector2i zone) => new Vector3(zone.x * 64f, 0f, zone.y * 64f);
}
