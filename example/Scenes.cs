/*
 * Builds each scene by name for Player.Build, creating objects and components in code and filling
 * their public fields as a saved scene would; Build returns false for an unknown name. Car
 * assembles the driving rig shared by scenes 2 to 7 and 23, and each driving scene adds its own
 * check component and ground lines. Theory1 and Theory4 put the question scenes together on one
 * Main Camera object. Every created component passes through Set, so art fields are never left
 * null and listed arrays get their sizes. IsPC and NoticeUrl are read at build time, so they must
 * be set before a scene loads.
 */
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The scenes, built as their scene files would be: the objects, their components, the serialized
/// values and array sizes the code needs, and blank art named after its field.
/// </summary>
public static class Scenes
{
    public static bool IsPC = true;
    public static string NoticeUrl;

    public static bool Build(string name)
    {
        switch (name)
        {
            case "0":
                var login = Set(new GameObject("Main Camera").AddComponent<Login>());
                login.isPC = IsPC;
                // The notice URL is overwritten only when one is given; otherwise Login keeps its
                // own value.
                if (!string.IsNullOrEmpty(NoticeUrl)) login.noticeUrl = NoticeUrl;
                return true;
            case "1":
                Set(new GameObject("Main Camera").AddComponent<Help>(), ("mainImage", 2)).isPC = IsPC;
                return true;
            case "8":
            case "9":
                // Scenes 8 and 9 share one builder; the flag is true only for 9, the exam.
                Theory1(name == "9");
                return true;
            case "10":
            case "11":
                Theory4(name == "11");
                return true;
            case "2":
                var reverse = Car(name).gameObject.AddComponent<ReverseGarageCheck>();
                (reverse.RightMarker, reverse.LeftMarker, reverse.CenterMarker) = (Line("RightMarker"), Line("LeftMarker"), Line("CenterMarker"));
                return true;
            case "3":
                var hill = Car(name).gameObject.AddComponent<HillStartCheck>();
                (hill.car, hill.myWheelCollider) = (hill.transform, hill.GetComponent<PlayerCar>().FRwheel);
                hill.transform.localPosition = new Vector3(0, 0, -10);
                Line("RightLine");
                // Finish is retagged, unlike the other lines, which keep the Trigger tag.
                Line("Finish").tag = "Finish";
                return true;
            case "4":
                var side = Car(name).gameObject.AddComponent<GarageEntryCheck>();
                (side.EntryMarker, side.DoorMarker) = (Line("EntryMarker"), Line("DoorMarker"));
                return true;
            case "5":
                var curve = Car(name).gameObject.AddComponent<LaneTestTrigger>();
                (curve.LeftLineZone, curve.FinishZone) = (Line("LeftLineZone"), Line("FinishZone"));
                return true;
            case "6":
                Car(name);
                return true;
            case "7":
            case "23":
                // The road flag sets isWL and leaves TestTimeCar off.
                var road = Car(name, true);
                road.transform.localPosition = new Vector3(5.5f, 0, 0);
                var examiner = road.gameObject.AddComponent<DrivingTestController>();
                examiner.car = road.transform;
                foreach (var f in typeof(DrivingTestController).GetFields())
                    if (f.FieldType == typeof(AudioClip)) f.SetValue(examiner, new AudioClip { name = f.Name, length = f.Name == "gamePass" ? 2 : 6 });
                return true;
            case "checklist":
                Set(new GameObject("Main Camera").AddComponent<WLTestGUI>());
                return true;
            case "wheel":
                var overlay = new GameObject("Main Camera");
                Set(overlay.AddComponent<SteeringWheel>());
                overlay.AddComponent<FindHwnd>();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// The car: one root object with PlayerCar, its speedometer and clock, a rigidbody, wheel
    /// colliders and visual wheels, cameras, mirrors and lights; the scene's skid marks, smoke and a
    /// road line tagged Trigger, and the plain road.
    /// </summary>
    static PlayerCar Car(string scene, bool road = false)
    {
        var car = new GameObject("Car");
        car.AddComponent<Rigidbody>().mass = 1500;
        var player = Set(car.AddComponent<PlayerCar>(), ("mainImage", 2), ("zhuanXiang", 2), ("dangWei", 7), ("steerImage", 2),
            ("youMenShaChe", 8), ("dangImage", 6), ("carTest", 2));
        (player.Scenes, player.isPC, player.isWL, player.isGyroEnabled) = (int.Parse(scene), IsPC, road, false);
        var gauge = Set(car.AddComponent<SuDuBiao>());
        (gauge.myXY, gauge.pivotPoint) = (new Vector2(320, 440), new Vector2(352, 472));
        if (!road) car.AddComponent<TestTimeCar>();
        var smoke = new GameObject("smoke");
        // One inactive smoke object is shared by all four WheelAlignment components.
        smoke.SetActive(false);
        new GameObject("Skidmarks").AddComponent<Skidmarks>();
        var colliders = new WheelCollider[4];
        var wheels = new Transform[4];
        string[] names = { "FL", "FR", "BL", "BR" };
        for (int i = 0; i < 4; i++)
        {
            // Even i is the left side (x −0.75) and i below 2 is the front (z 1.3); for example, i
            // = 3 gives BR at (0.75, 0.35, −1.3).
            var at = new Vector3(i % 2 == 0 ? -0.75f : 0.75f, 0.35f, i < 2 ? 1.3f : -1.3f);
            // Each corner gets two objects at the same spot: a collider child such as FLwheel and
            // a visual child such as FL.
            colliders[i] = Child(car, names[i] + "wheel", at).gameObject.AddComponent<WheelCollider>();
            wheels[i] = Child(car, names[i], at);
            var alignment = wheels[i].gameObject.AddComponent<WheelAlignment>();
            (alignment.myWheelCollider, alignment.smoke) = (colliders[i], smoke);
        }
        (player.FLwheel, player.FRwheel, player.BLwheel, player.BRwheel) = (colliders[0], colliders[1], colliders[2], colliders[3]);
        (player.FL, player.FR, player.BL, player.BR) = (wheels[0], wheels[1], wheels[2], wheels[3]);
        player.wheel = Child(car, "wheel", new Vector3(-0.35f, 0.9f, 0.5f));
        player.camera1 = Child(car, "camera1", new Vector3(-0.35f, 1.26f, 0.1f)).gameObject;
        player.camera2 = Child(car, "camera2", new Vector3(0, 1.2f, 0.5f)).gameObject;
        player.camera3 = Child(car, "camera3", new Vector3(0, 4, -8)).gameObject;
        player.cameraPlay = Child(car, "cameraPlay", new Vector3(0, 20, 0)).gameObject;
        // The mirror cameras are children of camera1, so they follow it; their angles of 190 and
        // 170 degrees face backward, turned 10 degrees to each side.
        player.cameraL = Child(player.camera1, "cameraL", new Vector3(-1, 0, 0.5f)).gameObject;
        player.cameraR = Child(player.camera1, "cameraR", new Vector3(1, 0, 0.5f)).gameObject;
        player.cameraL.transform.localEulerAngles = new Vector3(0, 190, 0);
        player.cameraR.transform.localEulerAngles = new Vector3(0, 170, 0);
        player.mL = Child(car, "mL", new Vector3(-1, 1, 0.6f)).gameObject;
        player.mR = Child(car, "mR", new Vector3(1, 1, 0.6f)).gameObject;
        player.lightLeft = Child(car, "lightLeft", new Vector3(-0.7f, 0.7f, -2.2f)).gameObject.AddComponent<LensFlare>();
        player.lightRight = Child(car, "lightRight", new Vector3(0.7f, 0.7f, -2.2f)).gameObject.AddComponent<LensFlare>();
        Line("Line");
        // Road is set to Untagged, so unlike Line it does not carry the Trigger tag.
        Line("Road").tag = "Untagged";
        return player;
    }

    static Transform Child(GameObject parent, string name, Vector3 at)
    {
        var child = new GameObject(name).transform;
        child.parent = parent.transform;
        child.localPosition = at;
        return child;
    }

    /// <summary>A line or marker on the ground: a collider tagged Trigger.</summary>
    static GameObject Line(string name)
    {
        var line = new GameObject(name) { tag = "Trigger" };
        line.AddComponent<Collider>();
        return line;
    }

    /// <summary>Subject 1 practice (8) or exam (9): 973 questions, the exam 50 true/false and 50 choice.</summary>
    static void Theory1(bool isTest)
    {
        var o = new GameObject("Main Camera");
        // Arrays of 974 make index 973 valid, the highest that Date1.AnswerJ reads; answerXZ at
        // 563 holds its slot 562.
        Set(o.AddComponent<Date1>(), ("question", 974), ("answer", 974), ("Image", 974),
            ("questionPD", 412), ("answerPD", 412), ("ImagePD", 412), ("questionXZ", 563), ("answerXZ", 563), ("ImageXZ", 563));
        o.AddComponent<Test1>();
        Set(o.AddComponent<Test1GUI>(), ("Backgrounds", 2)).isTest = isTest;
        // The pools are 411, 562 and 0, the exam draws 50 and 50, results have 100 pages in the
        // exam and 973 in practice, and there are 980 button colours.
        Theory(o, 411, 562, 0, 50, 50, 0, isTest ? 100 : 973, 980);
    }

    /// <summary>Subject 4 practice (10) or exam (11): 800 questions, the exam 22 + 22 + 6.</summary>
    static void Theory4(bool isTest)
    {
        var o = new GameObject("Main Camera");
        Set(o.AddComponent<Date4>(), ("mySprite", 24), ("question", 801), ("answer", 801), ("Image", 801),
            ("questionPD", 456), ("answerPD", 456), ("ImagePD", 456), ("questionXZ", 262), ("answerXZ", 262), ("ImageXZ", 262),
            ("questionDX", 85), ("answerDX", 85), ("ImageDX", 85));
        o.AddComponent<Test4>();
        Set(o.AddComponent<Test4GUI>(), ("backgroundTextures", 2)).isTest = isTest;
        // The pools are 455, 261 and 84, and the exam draws 22 + 22 + 6 = 50 questions, matching
        // the 50 result pages.
        Theory(o, 455, 261, 84, 22, 22, 6, isTest ? 50 : 800, 800);
    }

    static void Theory(GameObject o, int pd, int xz, int dx, int pdOrder, int xzOrder, int dxOrder, int pages, int numbers)
    {
        Set(o.AddComponent<Rand>(), ("PdPool", pd), ("XzPool", xz), ("DxPool", dx), ("PdOrder", pdOrder), ("XzOrder", xzOrder), ("DxOrder", dxOrder));
        Set(o.AddComponent<Result>(), ("result", pages), ("perfect", pages));
        o.AddComponent<TestTime>();
        Set(o.AddComponent<ButtonColor>(), ("bColor", numbers), ("tColor", numbers));
    }

    /// <summary>
    /// Sets the component's serialized fields as the scene file holds them: every art field (textures,
    /// skins, materials) a blank asset named after the field, and each listed array at its size, its
    /// strings empty, colours white, art blank and objects new and inactive, as the Inspector makes them.
    /// </summary>
    static T Set<T>(T component, params (string field, int size)[] arrays) where T : Component
    {
        // Only public instance fields are touched; private serialized fields keep their defaults.
        foreach (var f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            var type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
            if (!f.FieldType.IsArray)
            {
                // A non-array art field is filled only while it is null, so a value already set is
                // kept.
                if (IsArt(type) && f.GetValue(component) == null) f.SetValue(component, Blank(type, f.Name));
                continue;
            }
            int at = Array.FindIndex(arrays, a => a.field == f.Name);
            // Arrays that are neither listed nor art are left alone; an unlisted art array becomes
            // an empty array.
            if (at < 0 && !IsArt(type)) continue;
            int size = at < 0 ? 0 : arrays[at].size;
            var array = Array.CreateInstance(type, size);
            // Elements are named after the field and index, for example mainImage[1].
            for (int i = 0; i < size; i++) array.SetValue(Element(type, f.Name + "[" + i + "]"), i);
            f.SetValue(component, array);
        }
        return component;
    }

    static bool IsArt(Type type) { return typeof(Texture).IsAssignableFrom(type) || type == typeof(GUISkin) || type == typeof(Material); }

    static object Element(Type type, string name)
    {
        if (type == typeof(string)) return string.Empty;
        if (type == typeof(Color)) return Color.white;
        if (type == typeof(GameObject)) { var o = new GameObject(name); o.SetActive(false); return o; }
        // Any other element type comes from its parameterless constructor, so value types get
        // their default.
        return IsArt(type) ? Blank(type, name) : Activator.CreateInstance(type);
    }

    static UnityEngine.Object Blank(Type type, string name)
    {
        var asset = (UnityEngine.Object)Activator.CreateInstance(type);
        asset.name = name;
        return asset;
    }
}
