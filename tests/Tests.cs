/*
 * Tests the game scripts with xUnit on the stub engine by stepping frames and checking panels,
 * text, the scene name and static counters. xUnit makes a new instance for each test, so the
 * constructor's reset runs before each one: loading a scene empties the objects and coroutines,
 * and the time scale and audio are restored.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static UnityEngine.GameObject;
using static UnityEngine.SceneManagement.SceneManager;
using static Xunit.Assert;

public class Tests {
    GameManager manager;
    Collider car;

    public Tests()
    {
        LoadScene("");
        Time.timeScale = 1;
        AudioListener.pause = false;
        manager = Add<GameManager>();
        manager.GameOverPanel = Hidden();
        manager.LevelCompletePanel = Hidden();
        car = (manager.Main_Player = new() { tag = "Player" }).AddComponent<Collider>();
    }

    static GameObject Hidden() => new() { activeSelf = false };

    static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    [Fact]
    public void Loading()
    {
        var loading = Hidden();
        Add<LoadingScene>().Loading = loading;
        Frame(1);
        Frame(1.5f);
        // At 2.5 seconds of frames the loading screen must be active with no scene loaded yet; the
        // next half second, reaching 3, must load GamePlay.
        True(loading.activeSelf && loaded == "");
        Frame(0.5f);
        Equal("GamePlay", loaded);
    }

    [Fact]
    public void PlayButton()
    {
        Add<PlayCall>().Play();
        Add<PlayCall>().Play();
        // Two presses must leave one ad sequence shown and the click count at zero.
        True(loaded == "LevelName" && GamesFeatSdk.Instance.shown == 1 && Preferences.clicks == 0);
    }

    [Fact]
    public void Barrier()
    {
        var barrier = Add<BarrierMove>();
        barrier.speed = 10;
        barrier.Barrier = new();
        Frame(0.5f);
        barrier.OnTriggerEnter(Add<Collider>());
        // An untagged collider enters first; the expected Z angle of -15 comes with speed 10 and a
        // half-second frame.
        barrier.OnTriggerEnter(car);
        Equal(-15, barrier.Barrier.transform.eulerAngles.Z);
    }

    [Fact]
    public void Parking()
    {
        car.gameObject.AddComponent<Rigidbody>();
        car.gameObject.AddComponent<RCC_CarControllerV3>();
        var spot = Add<ParkingNew>();
        spot._GamePlay = manager;
        spot.Effects = new();
        var circle = spot.P_Park_Circle = Hidden();
        var fill = circle.AddComponent<ParkingCircle>().fillbar = circle.AddComponent<Image>();
        // SendMessage reaches OnTriggerEnter even when it is not public, because the stub's Call
        // also searches non-public methods.
        spot.gameObject.SendMessage("OnTriggerEnter", car);
        Frame(1);
        // After one second the fill must be 0.6, the effects hidden, one vibration counted and the
        // level not yet complete; one more second completes it.
        True(fill.fillAmount == 0.6f && !spot.Effects.activeSelf && Handheld.vibrations == 1 && !manager.LevelCompletePanel.activeSelf);
        Frame(1);
        True(manager.LevelCompletePanel.activeSelf && Time.timeScale == 0);
    }

    [Fact]
    public void Countdown()
    {
        var timer = Add<TimeManger>();
        timer._GamePlay = manager;
        timer.startingTime = 3;
        timer.Counter = Add<Text>();
        Frame(0.4f);
        Equal(": 3", timer.Counter.text);
        // A total of 3.4 seconds passes the 3-second start, so the game-over panel and the audio
        // pause are expected.
        Frame(3);
        True(manager.GameOverPanel.activeSelf && AudioListener.pause);
        Frame(1);
        Equal(": 0", timer.Counter.text);
    }

    [Fact]
    public void GameOverTrigger()
    {
        var trigger = Add<GameOver>();
        trigger._GameManager = manager;
        trigger.OnTriggerEnter(car);
        True(manager.GameOverPanel.activeSelf && AudioListener.pause && Time.timeScale == 0);
    }
}
