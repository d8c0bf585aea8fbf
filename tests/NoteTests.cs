/*
 * Drives Note through Example.CreateNote and the stub's SendMessage: one test steps Update and
 * counts OnGoalReach calls each frame, and the other shows sprites and checks the Image.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class NoteTests
{
    [Fact]
    public void NoteCrossesThePentagramThenTellsItsListenersEachFrame()
    {
        Note note = Example.CreateNote(NoteType.SHOUT);
        RectTransform rectTransform = note.GetComponent<RectTransform>();
        Assert.Same(note.pentagramTransform, rectTransform.parent);
        Assert.Equal(-10, rectTransform.position.x);
        int calls = 0;
        note.OnGoalReach += n => calls++;
        Time.deltaTime = 0.02f;
        for (int frame = 1; frame <= 12; frame++)
        {
            note.SendMessage("Update");
            // Expects no calls through frame 10 and one more on each later frame: frame 11 gives 1
            // and frame 12 gives 2.
            Assert.Equal(frame > 10 ? frame - 10 : 0, calls);
        }
        Assert.Equal(10, rectTransform.position.x);
    }

    [Fact]
    public void NewNoteKeepsItsSpriteAndTurnsRed()
    {
        Note note = Example.CreateNote(NoteType.SHAKE);
        note.ShowSprite();
        note.ShowSprite(NoteType.NEW);
        Image image = note.GetComponent<Image>();
        Assert.Same(note.shakeSprite, image.sprite);
        Assert.Equal(Color.red, image.color);
        // A bare Note with no Image or sprites passes only if this call does not throw.
        new GameObject().AddComponent<Note>().ShowSprite(NoteType.NEW);
    }
}
