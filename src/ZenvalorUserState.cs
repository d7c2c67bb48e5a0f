/// <summary>
/// A user's Zenvalor state; the values run 0 to 2 in declaration order.
/// </summary>
public enum ZenvalorUserState { INITIALIZED, LOGGED, VERIFIED }
