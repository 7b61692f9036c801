using UnityEngine;
using Xunit;

// PlayerPrefs, Application and Input are shared by all scripts, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a new scene, no saved values and the device at rest.
public abstract class SceneTest
{
    protected readonly Scene scene = new Scene();

    protected SceneTest()
    {
        PlayerPrefs.DeleteAll();
        Input.anyKeyDown = false;
        Input.gyro.enabled = false;
        Input.gyro.attitude = Quaternion.identity;
        Application.isMobilePlatform = false;
    }

    protected static float Saved(string key) => PlayerPrefs.GetFloat(key, -1);
}
