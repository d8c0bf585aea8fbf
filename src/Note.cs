/*
 * Moves a UI note image from a start point to an end point and reports arrival. Start parents it
 * under the pentagram and puts it at the start point. Each frame it then slides right along X
 * until its x reaches the end point. After that it invokes OnGoalReach with itself on every frame
 * for as long as a handler is attached. ShowSprite picks a sprite by note type, or tints NEW notes
 * red.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Note : MonoBehaviour
{
    public NoteType noteType = NoteType.NONE;
    public float speed;

    public RectTransform startPoint;
    public RectTransform endPoint;
    public RectTransform pentagramTransform;

    public bool match = false;


    // Sprites para mostrar:
    public Sprite shoutSprite;
    public Sprite shakeSprite;
    public Sprite pushSprite;

    // Componentes a manejar dentro de la nota
    private Image image;
    private RectTransform rectTransform;

    // Evento cuando la nota termina su recorrido (llega al final).
    public Action<Note> OnGoalReach;

    // Use this for initialization
    private void Start()
    {
        image = GetComponent<Image>();
        rectTransform = GetComponent<RectTransform>();

        // Ubicarse bien:
        rectTransform.SetParent(pentagramTransform, false);
        rectTransform.position = startPoint.position;
    }

    // Update is called once per frame
    private void Update()
    {
        _Move();
    }

    public void ShowSprite()
    {
        // NONE matches no case, so the image is left as it is.
        ShowSprite(noteType);
    }

    public void ShowSprite(NoteType nType)
    {
        switch (nType)
        {
            case NoteType.SHOUT:
                _SetSprite(shoutSprite);
                break;
            case NoteType.SHAKE:
                _SetSprite(shakeSprite);
                break;
            case NoteType.PUSH:
                _SetSprite(pushSprite);
                break;
            case NoteType.NEW:
                // The image is only fetched in Start, so calls made before Start change nothing.
                if(image != null)
                {
                    image.color = Color.red;
                }
                break;
        }
    }

    private void _SetSprite(Sprite sprite)
    {
        if(image != null)
        {
            image.sprite = sprite;
        }
        else
        {
            Debug.Log("Error! ha perdido la referencia...");
        }
        
    }

    private void _Move()
    {
        // If either point is missing, the note neither moves nor reports arrival.
        if (startPoint != null && endPoint != null)
        {
            // Izquierda > Derecha en el eje X
            if (rectTransform.position.x < endPoint.position.x)
            {
                // At speed 100 and 0.02 seconds per frame, it moves 2 units per frame. Translate
                // uses the note's own axes.
                rectTransform.Translate(new Vector3(speed * Time.deltaTime, 0, 0));
            }
            else
            {
                if(OnGoalReach != null)
                {
                    OnGoalReach(this);
                }
            }
        }
    }
}
