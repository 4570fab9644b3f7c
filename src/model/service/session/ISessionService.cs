/*
 * Per-session state: a context built from a session id and an account id, plus a loaded player,
 * guild and world, each with a loaded check and a getter. The player is set directly, while guild
 * and world are loaded asynchronously; a guild lock can be acquired and released, and log records
 * can be augmented.
 */
using haxe.lang;
using continuation;
using model;
using model.entity;
using logging;
using continuation.cont;

namespace model.service.session {
    public interface ISessionService : Async, IHxObject, IService {
        
        string get_playerID();
        
        string get_sessionID();
        
        SessionContext get_context();
        
        void reset();

        bool hasContext();

        /// <summary>
        /// Both ids are supplied by the caller; hasContext reports whether a context exists
        /// afterwards.
        /// </summary>
        void createContext(string sessionID, string accountID);

        bool isPlayerLoaded();

        Result getPlayer();

        Result setPlayer(ModelEntity player);

        /// <summary>
        /// Unlike isPlayerLoaded and isWorldLoaded, this check returns a Result rather than a bool.
        /// </summary>
        Result isGuildLoaded();

        Result getGuild();

        bool isWorldLoaded();

        Result getWorld();

        void loadGuild(string guildID, bool loadPlayerInfo, Function __return);

        void loadWorld(Function __return);

        void acquireGuildLock(string guildID, Function __return);

        void releaseGuildLock(Function __return);
        
        void augmentLogging(LogRecord record);
        
    }
}
