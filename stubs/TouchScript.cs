// Stand-in for the TouchScript asset: the namespace Race.cs imports, from which it uses nothing.
namespace TouchScript.Layers { internal class Namespace { } }
