// Does the host's part: starts the plug-in as the loader and engine do, then calls the two patched methods.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

typeof(BriroZo.Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new BriroZo.Plugin(), null);

var zones = new ZoneSystem();
zones.m_locationInstances[new Vector2i(1, 0)] = new ZoneSystem.LocationInstance
{
    m_position = new Vector3(70f, 0f, 5f),
    m_location = new ZoneSystem.ZoneLocation { m_location = new Location { m_clearArea = true }, m_exteriorRadius = 40f },
};
var clearAreas = new List<ZoneSystem.ClearArea>();
zones.PlaceVegetation(new Vector2i(0, 0), clearAreas);
foreach (var area in clearAreas)
    Console.WriteLine($"zone (0, 0) clear area: ({area.m_center.x}, {area.m_center.z}) radius {area.m_radius}");
var point = zones.GetRandomPointInZone(new Vector2i(1, 1), 40f);
Console.WriteLine($"zone (1, 1) point for radius 40: ({point.x}, {point.z})");
