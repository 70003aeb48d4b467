/*
 * Counts lives and balls, raising one of them by one on each reward, and keeps the instance that
 * awoke most recently in a static field.
 */
using UnityEngine;

public class FreeLife : MonoBehaviour
{
    private void Awake()
    {
        FreeLife.instance = this;
    }

    public void RewardLife()
    {
        this.lives++;
    }

    public void RewardBalls()
    {
        this.balls++;
    }

    public static FreeLife instance;

    public int lives;

    public int balls;
}
