// Stand-in for the parts of UnityEngine that the mod calls.
namespace UnityEngine;

public struct Vector2 { public static Vector2 one; }
public record struct Vector3(float x, float y, float z) { public static Vector3 zero, one = new(1, 1, 1), up = new(0, 1, 0); public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z); }
public struct Quaternion { public static Quaternion AngleAxis(float angle, Vector3 axis) => default; }
/// <summary>
/// Stores only the position and drops rotation and scale, unlike Unity, which builds the full
/// transform matrix.
/// </summary>
public struct Matrix4x4 { public Vector3 position; public void SetTRS(Vector3 pos, Quaternion q, Vector3 scale) => position = pos; }
public record Material(string name);
/// <summary>
/// Prints the material name and matrix position instead of rendering, which is the output the test
/// matches.
/// </summary>
public static class Graphics { public static void DrawMesh(object mesh, Matrix4x4 matrix, Material material, int layer) => System.Console.WriteLine(material.name + " at " + matrix.position); }
