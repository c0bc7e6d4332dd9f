/*
 * Declares MODES, an enum whose two values are GAME_OF_LIFE and LIFE_WARS.
 */
namespace Game_Of_Life_2__Life_Wars
{
    public enum MODES
    {
        GAME_OF_LIFE,
        LIFE_WARS
    };
}
