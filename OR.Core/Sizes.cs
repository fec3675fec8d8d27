/*
 * Shared Size values with equal width and height, from 24 up to 512, so callers use one set of
 * standard dimensions.
 */
using System.Drawing;


namespace OR.Core {
  public static class Sizes {
    // perfectly square
    public static readonly Size Size24 = new Size(24, 24);
    public static readonly Size Size32 = new Size(32, 32);
    public static readonly Size Size48 = new Size(48, 48);
    public static readonly Size Size64 = new Size(64, 64);
    public static readonly Size Size72 = new Size(72, 72);
    public static readonly Size Size128 = new Size(128, 128);
    public static readonly Size Size256 = new Size(256, 256);
    public static readonly Size Size512 = new Size(512, 512);
  }
}
