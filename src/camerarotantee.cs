/*
 * Makes this object a gyroscope-driven camera and shows the device camera feed on a plane. Start
 * sets up the parent, the gyro and the feed, and Update copies the device attitude every frame.
 */
using UnityEngine;

public class camerarotantee : MonoBehaviour
{
    public GameObject webCameraPlane = null;
    WebCamTexture webCameraTexture;

    void Start()
    {
        if (Application.isMobilePlatform)
        {
            // On mobile the object is wrapped in a parent pitched 90 degrees about X, so the gyro
            // rotation, applied below as a local rotation, is taken relative to that tilted frame.
            GameObject camParent = new GameObject("camParent");
            camParent.transform.position = this.transform.position;
            this.transform.parent = camParent.transform;
            camParent.transform.Rotate(Vector3.right, 90f);
        }

        Input.gyro.enabled = true;

        webCameraTexture = new WebCamTexture();
        webCameraPlane.GetComponent<MeshRenderer>().material.mainTexture = webCameraTexture;
        webCameraTexture.Play();
    }


    void Update()
    {
        // Negating z and w turns the gyro's right-handed attitude into Unity's left-handed space.
        Quaternion correctRotation = new Quaternion(
          Input.gyro.attitude.x, Input.gyro.attitude.y, -Input.gyro.attitude.z, -Input.gyro.attitude.w);
        transform.localRotation = correctRotation;
    }

    // Stops the camera device when the scene is left.
    void OnDestroy()
    {
        if (webCameraTexture != null)
            webCameraTexture.Stop();
    }
}
