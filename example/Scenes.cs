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
                var login = Art(new GameObject("Main Camera").AddComponent<Login>());
                login.isPC = IsPC;
                if (!string.IsNullOrEmpty(NoticeUrl)) login.noticeUrl = NoticeUrl;
                return true;
            case "1":
                Art(new GameObject("Main Camera").AddComponent<Help>(), ("mainImage", 2)).isPC = IsPC;
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Gives every art field of the component (textures, skins, materials) a blank asset named after
    /// the field, the listed arrays at their size.
    /// </summary>
    static T Art<T>(T component, params (string field, int size)[] arrays) where T : Component
    {
        foreach (var f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            var type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
            if (!typeof(Texture).IsAssignableFrom(type) && type != typeof(GUISkin) && type != typeof(Material)) continue;
            if (!f.FieldType.IsArray) { f.SetValue(component, Blank(type, f.Name)); continue; }
            int size = Array.Find(arrays, a => a.field == f.Name).size;
            var array = Array.CreateInstance(type, size);
            for (int i = 0; i < size; i++) array.SetValue(Blank(type, f.Name + "[" + i + "]"), i);
            f.SetValue(component, array);
        }
        return component;
    }

    static UnityEngine.Object Blank(Type type, string name)
    {
        var asset = (UnityEngine.Object)Activator.CreateInstance(type);
        asset.name = name;
        return asset;
    }
}
