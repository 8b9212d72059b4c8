/*
 * Lets a UI element be dragged with the mouse. The press stores the mouse position and the
 * element's anchored position, and each drag frame moves the element by the mouse's offset from
 * that press.
 */
using UnityEngine;

public class Drag : MonoBehaviour
{
    private RectTransform rectTransform;
    private Vector2 prevAnchoredPosition = Vector2.zero;
    private Vector2 prevMousePosition = Vector2.zero;
    private bool dragging = false;

    void Awake()
    {
        rectTransform = GetComponent<RectTransform>();
    }

    void OnMouseDown()
    {
        prevMousePosition = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        prevAnchoredPosition = rectTransform.anchoredPosition;
    }

    void OnMouseDrag()
    {
        Vector2 mousePosition = new Vector2(Input.mousePosition.x, Input.mousePosition.y);

        // The mouse offset in screen pixels is added to the stored anchor; a press at (100,100)
        // dragged to (130,90) moves the element by (30,-10).
        rectTransform.anchoredPosition = prevAnchoredPosition + (mousePosition - prevMousePosition);
    }
}
