// Stand-in for Unity's engine components and assets: renderers, sprites, materials, textures, text
// meshes, cameras, colliders, rigidbodies, audio and the animator. Nothing is drawn, simulated or
// heard: each keeps the values set on it, AudioSource.Play marks it playing, Rigidbody2D keeps its
// force and velocity, and Texture2D.EncodeToPNG writes a real (blank) PNG of its size.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        Material mat;
        public Material material { get => mat ??= new Material(); set => mat = value; }
        /// <summary>
        /// Only one material is kept: the getter gives it alone and the setter keeps the first,
        /// where Unity keeps every one.
        /// </summary>
        public Material[] materials { get => new[] { material }; set => mat = value.Length > 0 ? value[0] : null; }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        /// <summary>
        /// Bounds here are the transform's position and world scale, not the mesh's box as in
        /// Unity.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position, transform.lossyScale);
        internal override void PrepareEngineCopy() { if (mat != null) mat = new Material(mat); }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class MeshRenderer : Renderer { }

    public class TextMesh : Component
    {
        public string text { get; set; } = string.Empty;
        public int fontSize { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        /// <summary>
        /// Unlike Unity, the box is always centred on the origin, ignoring the pivot; 100 pixels
        /// make one unit.
        /// </summary>
        public Bounds bounds => new Bounds(Vector3.zero, new Vector3(rect.width / 100f, rect.height / 100f, 0f));
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
            => new Sprite { texture = texture, rect = rect, pivot = pivot, name = texture?.name ?? string.Empty };
    }

    public class Material : Object
    {
        public Material() { }
        public Material(Material source) { color = source.color; renderQueue = source.renderQueue; mainTexture = source.mainTexture; name = source.name; }
        public Color color { get; set; } = Color.white;
        public int renderQueue { get; set; } = 2000;
        public Texture mainTexture { get; set; }
        public Vector2 mainTextureOffset { get; set; }
        /// <summary>
        /// The property name is ignored: every offset goes to the main texture.
        /// </summary>
        public void SetTextureOffset(string propertyName, Vector2 offset) => mainTextureOffset = offset;
    }

    public class Texture : Object
    {
        public virtual int width { get; protected set; }
        public virtual int height { get; protected set; }
    }

    public enum TextureFormat { RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

    public class Texture2D : Texture
    {
        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) => this.format = format;
        /// <summary>
        /// Both do nothing here; Unity copies screen pixels and uploads them.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }

        // Reads the size from a PNG header; the pixels themselves are not kept.
        public bool LoadImage(byte[] data)
        {
            // Only a PNG is recognized; Unity's LoadImage also reads JPG data.
            if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return false;
            width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
            height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
            return true;
        }

        // A blank image of this texture's size, as a valid PNG file.
        public byte[] EncodeToPNG()
        {
            int w = Math.Max(1, width), h = Math.Max(1, height);
            var raw = new MemoryStream();
            for (int y = 0; y < h; y++) { raw.WriteByte(0); raw.Write(new byte[w * 3], 0, w * 3); }
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Fastest, true)) raw.WriteTo(zs);
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            byte[] ihdr = new byte[13];
            WriteInt(ihdr, 0, w); WriteInt(ihdr, 4, h);
            ihdr[8] = 8; ihdr[9] = 2;
            Chunk(png, "IHDR", ihdr);
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }
        static void WriteInt(byte[] b, int at, int v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }
        static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] head = new byte[8];
            WriteInt(head, 0, data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in new ArraySegment<byte>(head, 4, 4)) crc = Crc(crc, b);
            foreach (byte b in data) crc = Crc(crc, b);
            byte[] tail = new byte[4];
            WriteInt(tail, 0, (int)~crc);
            s.Write(tail, 0, 4);
        }
        static uint Crc(uint crc, byte b)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            return crc;
        }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
        public static Camera main
        {
            get
            {
                foreach (GameObject g in Host.AllObjects())
                    if (g.tag == "MainCamera" && g.activeInHierarchy)
                        foreach (Component c in g.components)
                            if (c is Camera cam && cam.enabled) return cam;
                return null;
            }
        }
        // No projection: a screen point stands for itself in world space, and a ray goes from it
        // straight into the scene. The pressed object is reported by the physics queries.
        public Vector3 ScreenToWorldPoint(Vector3 p) => p;
        public Ray ScreenPointToRay(Vector3 p) => new Ray(p, Vector3.forward);
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        /// <summary>
        /// A BoxCollider's size and center go unused; the box is the transform's position and world
        /// scale.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position, transform.lossyScale);
    }
    public class BoxCollider : Collider
    {
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 center { get; set; }
    }

    public class Collider2D : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Vector2 offset { get; set; }
        public Bounds bounds => new Bounds(transform.position, transform.lossyScale);
    }
    public class BoxCollider2D : Collider2D { public Vector2 size { get; set; } = new Vector2(1, 1); }
    public class CircleCollider2D : Collider2D { public float radius { get; set; } = 0.5f; }

    public enum ForceMode { Force, Impulse, VelocityChange, Acceleration }
    public enum ForceMode2D { Force, Impulse }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
        public float mass { get; set; } = 1f;
        public Vector3 force { get; private set; }
        public Vector3 torque { get; private set; }
        public void AddForce(Vector3 f) => force += f;
        /// <summary>
        /// The mode is ignored and forces only add up here; Unity's physics would change velocity.
        /// </summary>
        public void AddForce(Vector3 f, ForceMode mode) => force += f;
        public void AddTorque(Vector3 t) => torque += t;
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float angularVelocity { get; set; }
        public bool isKinematic { get; set; }
        public float mass { get; set; } = 1f;
        public Vector2 force { get; private set; }
        public void AddForce(Vector2 f) => force += f;
        public void AddForce(Vector2 f, ForceMode2D mode) => force += f;
        public void AddTorque(float t) { }
    }

    public class AudioClip : Object
    {
        public float length { get; set; } = 1f;
    }

    public class AudioSource : Behaviour
    {
        bool playing;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public float time { get; set; }
        /// <summary>
        /// Nothing ends playback: it stays true until Stop or Pause, whereas Unity stops when the
        /// clip ends.
        /// </summary>
        public bool isPlaying => playing && gameObject.activeInHierarchy;
        public void Play() { playing = true; time = 0f; }
        public void PlayOneShot(AudioClip c) => playing = true;
        public void PlayOneShot(AudioClip c, float volumeScale) => playing = true;
        public void Stop() { playing = false; time = 0f; }
        public void Pause() => playing = false;
        // Nothing is heard, so every band of the spectrum is silent.
        public float[] GetSpectrumData(int numSamples, int channel, FFTWindow window) => new float[numSamples];
    }

    public enum FFTWindow { Rectangular, BlackmanHarris }

    public class Animator : Behaviour
    {
        public float speed { get; set; } = 1f;
    }
}
