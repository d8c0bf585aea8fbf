// Plays the engine's part: builds the scene, sends Start, then Update each frame.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
    public static Note CreateNote(NoteType noteType)
    {
        GameObject gameObject = new GameObject();
        gameObject.AddComponent<RectTransform>();
        gameObject.AddComponent<Image>();
        Note note = gameObject.AddComponent<Note>();
        note.noteType = noteType;
        note.speed = 100;
        // Points at x 0, -10 and 10: the tests expect the Note to be parented to the first, to
        // start at the second and to stop at the third.
        note.pentagramTransform = _CreatePoint(0);
        note.startPoint = _CreatePoint(-10);
        note.endPoint = _CreatePoint(10);
        note.shoutSprite = new Sprite { name = "shout" };
        note.shakeSprite = new Sprite { name = "shake" };
        note.pushSprite = new Sprite { name = "push" };
        // Start runs only after every field above is set; the stub's SendMessage finds it by
        // reflection and calls it on the Note alone.
        note.SendMessage("Start");
        return note;
    }

    private static RectTransform _CreatePoint(float x)
    {
        RectTransform point = new GameObject().AddComponent<RectTransform>();
        point.position = new Vector3(x, 0, 0);
        return point;
    }

    public static void Main(string[] args)
    {
        // With no argument the note is SHOUT; Enum.Parse matches names case-sensitively and throws
        // on a name outside NoteType.
        Note note = CreateNote(args.Length > 0 ? Enum.Parse<NoteType>(args[0]) : NoteType.SHOUT);
        note.OnGoalReach += n => Console.WriteLine("goal reached");
        note.ShowSprite();
        Image image = note.GetComponent<Image>();
        // A null sprite concatenates as an empty string, so the line still prints.
        Console.WriteLine("sprite: " + image.sprite?.name + ", red: " + image.color.Equals(Color.red));
        // Static, so the value holds for all twelve frames, 0.24 seconds in total.
        Time.deltaTime = 0.02f;
        for (int frame = 1; frame <= 12; frame++)
        {
            note.SendMessage("Update");
            Console.WriteLine("x " + note.GetComponent<RectTransform>().position.x);
        }
    }
}
