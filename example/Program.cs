/*
 * Hosts a lobby, forgets it locally, rejoins it by id, then leaves and checks whether rejoining
 * succeeds.
 */
using static BelviFen.GGSteamUtils;

StartLobby("127.0.0.1", 7777);
var lobbyID = ActiveLobby.Value.Id;
ActiveLobby = null;
JoinLobby(lobbyID);
Console.WriteLine($"Client is in {ActiveLobby}");
LeaveLobby();
JoinLobby(lobbyID);
Console.WriteLine($"Still in a lobby: {ActiveLobby.HasValue}");
