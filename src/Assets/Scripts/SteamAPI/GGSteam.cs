/*
 * Holds one shared Steam lobby: the host creates it and attaches its server address, clients join
 * by ID, and leaving clears it. ActiveLobby is set only after a successful await.
 */
using Steamworks;
using UnityEngine;

namespace BelviFen
{
    public static class GGSteamUtils
    {
        public static Steamworks.Data.Lobby? ActiveLobby = null;
        // Call this from the host
        public static async void StartLobby(string ip, int port)
        {
            // Capacity is 4 members; async void means callers cannot await completion or see
            // failures except through the log.
            var lobbyTask = await SteamMatchmaking.CreateLobbyAsync(4);

            if (!lobbyTask.HasValue || lobbyTask.Value.result != Result.OK)
            {
                Debug.LogError("Failed to create Steam lobby!");
                return;
            }

            ActiveLobby = lobbyTask.Value.lobby;
            // The port cast to ushort wraps above 65535, e.g. 70000 becomes 4464.
            lobbyTask.Value.lobby?.SetGameServer(ip, (ushort)port);
            Debug.Log("Steam Lobby created!");
        }

        // Call this from clients
        public static async void JoinLobby(SteamId lobbyID)
        {
            var lobby = await SteamMatchmaking.JoinLobbyAsync(lobbyID);

            if (!lobby.HasValue)
            {
                Debug.LogError("Failed to join Steam lobby!");
                return;
            }
            ActiveLobby = lobby;
        }

        public static void LeaveLobby()
        {
            ActiveLobby?.Leave();
            // Clearing after Leave lets a later Start or Join set a fresh lobby.
            ActiveLobby = null;
        }
    }
}
