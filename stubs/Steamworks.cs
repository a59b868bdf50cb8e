// Stand-in for Facepunch.Steamworks: keeps Steam's open lobbies in this process.
namespace Steamworks
{
    public enum Result { OK }
    public record struct SteamId(ulong Value);

    public static class SteamMatchmaking
    {
        internal static Dictionary<SteamId, string> OpenLobbies = new();
        static ulong lastLobbyId;

        public static Task<(Result result, Data.Lobby? lobby)?> CreateLobbyAsync(int maxMembers)
        {
            var lobby = new Data.Lobby(new SteamId(++lastLobbyId));
            OpenLobbies[lobby.Id] = "";
            return Task.FromResult<(Result, Data.Lobby?)?>((Result.OK, lobby));
        }

        public static Task<Data.Lobby?> JoinLobbyAsync(SteamId lobbyId) =>
            Task.FromResult<Data.Lobby?>(OpenLobbies.ContainsKey(lobbyId) ? new(lobbyId) : null);
    }
}

namespace Steamworks.Data
{
    public record struct Lobby(SteamId Id)
    {
        public string GameServer => SteamMatchmaking.OpenLobbies[Id];
        public void SetGameServer(string ip, ushort port) => SteamMatchmaking.OpenLobbies[Id] = $"{ip}:{port}";
        /// <summary>
        /// Leaving removes the lobby for everyone in this stub, whereas a Steam lobby closes only
        /// after its last member leaves.
        /// </summary>
        public void Leave() => SteamMatchmaking.OpenLobbies.Remove(Id);
    }
}
