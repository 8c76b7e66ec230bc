/*
 * Pairs an exported slide image path with its notes text.
 */
namespace Pro.PPT;

public record SlideData(string Image, string Notes);
