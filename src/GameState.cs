public enum GameState
{
    // The level map: no level is played.
    Map,
    Playing,
    PreFailed,
    Win,
    Pause
}
