/*
 * Empty RPC messages; the server answers one with a player and the other with a unit.
 */
using Unity.NetCode;

public struct GoInGameCommand : IRpcCommand { }
public struct SpawnUnitRpcCommand : IRpcCommand { }
