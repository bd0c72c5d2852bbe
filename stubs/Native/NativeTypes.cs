// Stand-in for the native toolkit (not rebuilt here; see the README): the native types that the wrappers
// name as global::X. They are opaque, but where the managed code reads their memory or steps a pointer over them.
public struct SoBase { }
