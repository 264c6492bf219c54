
/// <summary>
/// Describes void methods that take three arguments by value and a fourth by ref, which the method
/// can reassign.
/// </summary>
internal delegate void RefAction<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, ref T4 arg4);
