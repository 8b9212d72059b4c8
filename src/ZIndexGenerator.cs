/*
 * Hands out z values in three bands that each step down by 0.1 per call: envelopes from -1, ads
 * from -100, opened mail from -200. The static counters are never reset; the first two envelope
 * calls return -1.1 and -1.2.
 */
using UnityEngine;

public class ZIndexGenerator: MonoBehaviour {
    static float zIndexEnvelope = -1;
    static float zIndexAd = -100;
    static float zIndexOpenedMail = -200;
    static float increment = -0.1f;


    public static float getForEnvelope() {
        ZIndexGenerator.zIndexEnvelope += ZIndexGenerator.increment;
        return ZIndexGenerator.zIndexEnvelope;
    }

    public static float getForAd() {
        ZIndexGenerator.zIndexAd += ZIndexGenerator.increment;
        return ZIndexGenerator.zIndexAd;
    }

    public static float getForOpenedMail() {
        ZIndexGenerator.zIndexOpenedMail += ZIndexGenerator.increment;
        return ZIndexGenerator.zIndexOpenedMail;
    }
}
