/*
 * Drives a MoveDemo from the command line: the first argument is its scroll speed, and each later
 * one is the wheel value for one reflective call of its private Update, printing the resulting y.
 */
using System;
using System.Globalization;
using System.Reflection;
using elrirel;
using UnityEngine;

// SPEED WHEEL...: does the engine's part for a MoveDemo, one frame per WHEEL value.
if (args.Length < 1)
{
    Console.Error.WriteLine("usage: SPEED WHEEL...");
    return 1;
}
var demo = new MoveDemo { _scrollSpeed = float.Parse(args[0], CultureInfo.InvariantCulture) };
var update = typeof(MoveDemo).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic);
for (var frame = 1; frame < args.Length; frame++)
{
    var wheel = float.Parse(args[frame], CultureInfo.InvariantCulture);
    Input.SetAxis("Mouse ScrollWheel", wheel);
    update.Invoke(demo, null);
    Console.WriteLine(FormattableString.Invariant($"frame {frame}: wheel {wheel} y {demo.transform.position.y}"));
}
return 0;
