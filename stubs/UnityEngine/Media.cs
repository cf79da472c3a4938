// Stand-in for UnityEngine's assets and audio (Texture, Material, AudioClip, AudioSource, LensFlare),
// written from the calls the project's scripts make; not Unity's code. Art is blank; a clip has a
// name and a length, and playing one is reported to the host.
namespace UnityEngine
{
    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class Material : Object { public Color color = Color.white; }

    public class AudioClip : Object
    {
        public float length;
    }

    public enum AudioRolloffMode { Logarithmic, Linear, Custom }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public float volume = 1;
        public AudioRolloffMode rolloffMode;
        float endTime = -1;

        public bool isPlaying { get { return endTime >= 0 && (loop || Time.time < endTime); } }

        public void Play()
        {
            endTime = Time.time + (clip == null ? 0 : clip.length);
            Player.Report("plays " + (clip == null ? "nothing" : clip.name));
        }
    }

    public class LensFlare : Behaviour
    {
        public float brightness;
    }
}
