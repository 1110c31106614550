/*
 * Holds the time left, which callers raise through ExtraTime on the static Inst.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
    public static GameController Inst;
    public float timeLeft;

    void Awake()
    {
        Inst = this;
    }

    public void ExtraTime(int seconds)
    {
        timeLeft += seconds;
    }
}
