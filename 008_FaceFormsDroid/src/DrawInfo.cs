using Android.Graphics;

namespace Face.Forms.Droid
{
    /// <summary>
    /// One face box to draw, with what is known of the face (unknown values stay -1).
    /// </summary>
    public class DrawInfo
    {
        public Rect Rect { get; }
        public int Sex { get; }
        public int Age { get; }
        public int Liveness { get; }
        public int Color { get; }
        public string Name { get; }

        public DrawInfo(Rect rect, int color) : this(rect, -1, -1, -1, color, null)
        {
        }

        public DrawInfo(Rect rect, int sex, int age, int liveness, int color, string name)
        {
            Rect = rect;
            Sex = sex;
            Age = age;
            Liveness = liveness;
            Color = color;
            Name = name;
        }
    }
}
