/*
 * Static score shared across scenes; sign-in and restart reset it.
 */
using UnityEngine;

public static class ScoreManager {
    public static int score;
    public static void resetScore() {
        score = 0;
    }

    public static void incrementScore(int val) {
        score += val;
    }
}
