using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty scene, a fresh PlayerPrefs file and no cash.
public abstract class SceneTest
{
    protected SceneTest()
    {
        PlayerLoop.NewScene();
        PlayerPrefs.path = Path.GetTempFileName();
        GameData.cash = 0;
    }

    // Puts the script on a new object and, as the scene would, gives each of its GameObject fields
    // an object named after the field: a Button on those ending in B, and E and UE objects hidden.
    protected static T Make<T>() where T : MonoBehaviour
    {
        var script = new GameObject(typeof(T).Name).AddComponent<T>();
        foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            var made = new GameObject(field.Name);
            if (field.Name.EndsWith("B")) made.AddComponent<Button>();
            if (field.Name.EndsWith("E")) made.SetActive(false);
            field.SetValue(script, made);
        }
        return script;
    }

    protected static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }
}
