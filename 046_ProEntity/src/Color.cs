/*
 * Immutable RGBA color value whose four channels are plain floats.
 */
namespace Pro.Entity;

public record Color(float Red, float Green, float Blue, float Alpha);
