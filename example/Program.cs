// Plays the Unity player's part for the game's scripts: makes the scene's objects, then runs one
// frame of 0.5 s for each line of standard input and prints each object whose state changed.
// PlayerPrefs lives in PlayerPrefs.txt in the working folder, so one run reads what the last stored.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var scene = new List<GameObject>();
// Every object goes through here, so scene keeps them in the order made, and since nothing is made
// after the before snapshot, the before and after lists stay index-aligned.
GameObject Make(string name, GameObject parent = null)
{
    var made = new GameObject(name);
    made.transform.parent = parent?.transform;
    scene.Add(made);
    return made;
}

// The shop, whose fields each get an object named after them, shared where two scripts name it.
var shop = Make("Shop");
// Order matters twice: a field name shared by two scripts gets the object made for the first, and
// a typed word clicks the method of the first script that declares it.
var shopScripts = new MonoBehaviour[] { shop.AddComponent<cashVer>(), shop.AddComponent<shopUnequipAll>(), shop.AddComponent<tmp>() };
foreach (var script in shopScripts)
{
    foreach (var field in script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
    {
        // This is List.Find on scene, not GameObject.Find, so an inactive object of that name is
        // reused too.
        var made = scene.Find(g => g.name == field.Name);
        if (made == null)
        {
            made = Make(field.Name);
            if (field.Name.EndsWith("B")) made.AddComponent<Button>();
            // Names ending in UE also end in E, so a field such as pistol1UE starts hidden as
            // well.
            if (field.Name.EndsWith("E")) made.SetActive(false);
        }
        field.SetValue(script, made);
    }
}

var hammer = Make("Hammer");
hammer.AddComponent<WeaponManager>();
var hand = Make("Hammer R Hand", hammer);
foreach (var weapon in new[] { "Magnum", "Remington" })
{
    var prefab = Make(weapon + "_Prefab", hand);
    prefab.AddComponent<MeshRenderer>();
    Make(weapon + "Fire1_Dummy", prefab);
}

var manager = Make("Manager");
manager.AddComponent<WeaponManage>();
// With 0.5 s frames and timerdef 2, an interstitial line appears on frame 1 and then on frames 5,
// 9 and so on.
manager.AddComponent<ADV>().timerdef = 2;

var label = Make("Label");
label.AddComponent<Text>();
var cycle = label.AddComponent<changetxt>();
(cycle.txt1, cycle.txt2, cycle.txt3, cycle.currenttxt) = ("Ready", "Aim", "Fire!", 1);

var image = Make("Image");
image.AddComponent<Image>();
var tween = image.AddComponent<XTweenColor>();
(tween.from, tween.to, tween.duration) = (new Color(1, 0, 0), new Color(0, 0, 1), 2);

// The snapshot is taken before any frame runs, so frame 1 also prints what the scripts' Start
// changed.
var before = scene.Select(Describe).ToList();
int frame = 0;
string line;
while ((line = Console.ReadLine()) != null)
{
    Console.WriteLine($"-- frame {++frame} --");
    var keys = new List<KeyCode>();
    foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
    {
        var button = shopScripts.Select(s => (script: s, method: s.GetType().GetMethod(word, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)))
            .FirstOrDefault(found => found.method != null);
        // TryParse is case-sensitive and also accepts numbers, and IsDefined only filters out
        // undefined ones: "v" and "7" are skipped, but "0" counts as the key J.
        if (Enum.TryParse(word, out KeyCode key) && Enum.IsDefined(key))
        {
            keys.Add(key);
        }
        else if (button.method != null)
        {
            Console.WriteLine("click " + word);
            // Clicks run at once, before this frame's Start and Update, so on the first line they
            // come before any script has started.
            button.method.Invoke(button.script, null);
        }
        else
        {
            Console.WriteLine($"skipped \"{word}\": neither a key (V, J, K, L) nor a shop button");
        }
    }
    // The keys count as pressed for this one frame only.
    PlayerLoop.RunFrame(0.5f, keys.ToArray());
    var after = scene.Select(Describe).ToList();
    for (int i = 0; i < after.Count; i++)
    {
        if (after[i] != before[i]) Console.WriteLine(after[i]);
    }
    before = after;
}

static string Describe(GameObject g) => string.Join(", ", new[] { g.name, g.activeSelf ? "active" : "inactive" }
    .Concat(g.GetComponents<Component>().Select(Show).Where(shown => shown != null)));

// Arm order matters because Text derives from Graphic and must come first; transforms are shown
// only for objects that have a parent.
static string Show(Component component) => component switch
{
    Button button => "interactable " + button.interactable,
    Text text => $"text \"{text.text}\" colour {text.color}",
    Graphic graphic => "colour " + graphic.color,
    MeshRenderer renderer => renderer.enabled ? "renderer shown" : "renderer hidden",
    Transform transform => transform.parent == null ? null : $"at {transform.localPosition} rotation {transform.localRotation}",
    Weapon weapon => "holds " + weapon.GetType().Name,
    _ => null,
};
