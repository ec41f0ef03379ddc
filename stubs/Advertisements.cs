// Stand-in for the Unity ads package: Sphere.cs imports its namespace and calls nothing in it.
// A namespace reaches another assembly only through a type in it, so it holds one empty class.
namespace UnityEngine.Advertisements
{
	class Placeholder
	{
	}
}
