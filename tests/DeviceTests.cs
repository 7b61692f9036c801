/*
 * Tests the scripts that read the device or the player's input: a random event and error count
 * saved at start, clearing an obstacle, a webcam camera turned by the gyro, and a sound played on
 * any key. Each test builds its scripts in the fresh scene that SceneTest gives, drives them with
 * Start, frames or clicks, and reads saved values back through Saved, where -1 means the key was
 * never written.
 */
using UnityEngine;
using Xunit;

public class DeviceTests : SceneTest
{
    [Fact]
    public void RandomEventIsSavedWithTwoErrorsAndEachClickClearsOne()
    {
        eventirandome events = scene.Add<eventirandome>();
        errori error = scene.Add<errori>();
        scene.Start();
        Assert.Equal(2, Saved("error"));
        Assert.InRange(Saved("e"), 0, 9);
        Assert.Equal(events.e, Saved("e"));
        // The saved event must be a whole number, so with the range check above it is one of 0 to
        // 9.
        Assert.Equal(System.MathF.Floor(events.e), events.e);
        Scene.Click(error);
        Assert.False(error.errore.activeSelf);
        Assert.Equal(1, Saved("error"));
    }

    [Fact]
    public void ClearedObstacleLeavesItsSound()
    {
        eliminostacolo clear = scene.Add<eliminostacolo>();
        Scene.Click(clear);
        // Scene.Add named the field's object "suono", and Instantiate adds "(Clone)" to the
        // original's name.
        Assert.Equal("suono(Clone)", clear.clone.name);
        Assert.False(clear.ostacolo.activeSelf);
    }

    [Fact]
    public void CameraShowsTheWebcamAndTurnsByTheGyro()
    {
        camerarotantee view = scene.Add<camerarotantee>();
        scene.Start();
        Assert.True(Input.gyro.enabled);
        WebCamTexture picture = (WebCamTexture)view.webCameraPlane.GetComponent<MeshRenderer>().material.mainTexture;
        Assert.True(picture.isPlaying);
        Input.gyro.attitude = new Quaternion(0.1f, 0.2f, 0.3f, 0.9f);
        scene.Frames(1);
        // The attitude (0.1, 0.2, 0.3, 0.9) is expected back with z and w negated, (0.1, 0.2,
        // -0.3, -0.9), compared field by field with no tolerance.
        Assert.Equal(new Quaternion(0.1f, 0.2f, -0.3f, -0.9f), view.transform.localRotation);
        Assert.Null(view.transform.parent);
    }

    [Fact]
    public void OnAPhoneTheCameraHangsUnderAParentPitchedNinetyDegrees()
    {
        Application.isMobilePlatform = true;
        camerarotantee view = scene.Add<camerarotantee>();
        scene.Start();
        scene.Frames(1);
        // The camera's forward (0, 0, 1) is expected to point straight down, y -1 and z 0 to four
        // places, once its rotation is composed with its parent's through Transform.rotation.
        Assert.Equal(-1, view.transform.forward.y, 4);
        Assert.Equal(0, view.transform.forward.z, 4);
    }

    [Fact]
    public void AnyKeyPlaysTheClickSound()
    {
        clickmouse sound = scene.Add<clickmouse>();
        // A frame with no key pressed must leave the sound off; Frames clears anyKeyDown after
        // each frame, so the key set below counts for one frame only.
        scene.Frames(1);
        Assert.False(sound.MusicSource1.isPlaying);
        Input.anyKeyDown = true;
        scene.Frames(1);
        Assert.True(sound.MusicSource1.isPlaying);
    }
}
