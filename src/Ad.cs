/*
 * Shows one randomly chosen sprite from ads in adImage when the object starts, sizes its
 * BoxCollider2D from that sprite, and passes itself to takeStorage on the Storage object's Storage
 * component.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Ad : MonoBehaviour
{
    public Image adImage;
    public Sprite[] ads;

    private int adId;
    public GameObject Storage;

    // Start is called before the first frame update
    void Start()
    {
        adId = UnityEngine.Random.Range(0, ads.Length);
        adImage.sprite = ads[adId];

        Vector2 spriteBoundsSize = adImage.sprite.bounds.size;
        BoxCollider2D coll = gameObject.GetComponent<BoxCollider2D>();
        float max = Math.Max(spriteBoundsSize.x, spriteBoundsSize.y);
        // The scale is the rect width divided by the sprite's larger side, cut to a whole number;
        // bounds of 2x1 with a 300-wide rect give a factor of 150 and a 300x150 collider.
        coll.size = spriteBoundsSize * (int) (adImage.GetComponent<RectTransform>().rect.width / max);
        coll.offset = adImage.transform.position;

        Storage.GetComponent<Storage>().takeStorage(this);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
