/*
 * Defines the graphics entity model as nested classes that derive from EntityBase, with
 * tagged-choice fields derived from UnionFieldBase. The model covers elements, rectangles, points,
 * sizes, insets, paths and shapes, fills, effects, gradients, shadows, strokes, feathers and
 * rich-text attributes. Each class pairs PropNameToKey, which maps a C# property name to a storage
 * key, with KeyToPropName, which maps the key back. An unlisted name throws
 * InvalidOperationException and an unlisted key returns null. Accessors pass the property name,
 * not the key, to typed Get and Set helpers. Constructors create arrays and unions once, and the
 * union classes add PropNameToType to map a member name to its enum tag.
 */
using System;
using Pro.EntityModels;
using Pro.EntityModels.Impl;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl {
	/// <summary>
	/// The root entity declares no mapped properties. PropNameToKey throws for every name and
	/// KeyToPropName returns null for every key. Its only state is the enableCRDT flag, which it
	/// passes to EntityBase, and it encloses the nested Types classes that hold every concrete
	/// entity below.
	/// </summary>
	internal class Graphics :  EntityBase, IGraphics {	
		public Graphics(bool enableCRDT) : base(enableCRDT){}
		/// <summary>
		/// Any name throws here, even names such as "Name" or "Bounds" that other classes in this
		/// file accept. Each class resolves names only through its own switch.
		/// </summary>
		protected override string PropNameToKey(string propName)
		{
			throw new InvalidOperationException("Unknown property name");
		}
		/// <summary>
		/// Null for every input matches the empty mapping above. It is the same result the other
		/// classes here return for a key outside their lists.
		/// </summary>
		protected override string KeyToPropName(string key)
		{
			return null;
		}

		/// <summary>
		/// This class holds no fields and only groups the nested implementations. The same applies
		/// to every Types class in this file, each of which has a public parameterless constructor
		/// and no state.
		/// </summary>
		public class Types 
		{
			public Types() { }
			/// <summary>
			/// An element has sixteen mapped properties: plain values (name, rotation, opacity,
			/// three flags), nested entities (uuid, bounds, path, fill, stroke, shadow, feather,
			/// text), one enum and one union. Mask has no setter, so the union object created in
			/// the constructor stays attached to this instance. Callers change the mask through
			/// that object.
			/// </summary>
			internal class Element :  EntityBase, IGraphics.Types.IElement {	
				public Element(bool enableCRDT) : base(enableCRDT){
					// The name passed to CreateUnion is "Mask", the same string that PropNameToKey
					// maps to "Mask__union". Renaming the property means changing both places
					// together so that they keep matching.
					Mask = CreateUnion<Graphics.Types.Element.Types.MaskUnion>("Mask");
				}
				/// <summary>
				/// The lookups are exact and case-sensitive. "Flipmode" maps to the camel-case key
				/// "flipMode__15", while "FlipMode" falls to the default and throws. The numeric
				/// suffixes run from 1 to 16 but skip 14, which appears on "text_line_mask__14"
				/// inside MaskUnion. The union itself is stored under "Mask__union", which has no
				/// number.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "Uuid": return "uuid__1";
						case "Name": return "name__2";
						case "Bounds": return "bounds__3";
						case "Rotation": return "rotation__4";
						case "Opacity": return "opacity__5";
						case "Locked": return "locked__6";
						case "AspectRatioLocked": return "aspect_ratio_locked__7";
						case "Path": return "path__8";
						case "Fill": return "fill__9";
						case "Stroke": return "stroke__10";
						case "Shadow": return "shadow__11";
						case "Feather": return "feather__12";
						case "Text": return "text__13";
						case "Flipmode": return "flipMode__15";
						case "Hidden": return "hidden__16";
						case "Mask": return "Mask__union";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				/// <summary>
				/// This mirrors PropNameToKey case by case, so a round trip returns its input. For
				/// example, "hidden__16" gives "Hidden", and "Hidden" gives back "hidden__16".
				/// Unlisted keys, including "text_line_mask__14" which belongs to MaskUnion, return
				/// null here rather than throwing.
				/// </summary>
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "uuid__1": return "Uuid";
						case "name__2": return "Name";
						case "bounds__3": return "Bounds";
						case "rotation__4": return "Rotation";
						case "opacity__5": return "Opacity";
						case "locked__6": return "Locked";
						case "aspect_ratio_locked__7": return "AspectRatioLocked";
						case "path__8": return "Path";
						case "fill__9": return "Fill";
						case "stroke__10": return "Stroke";
						case "shadow__11": return "Shadow";
						case "feather__12": return "Feather";
						case "text__13": return "Text";
						case "flipMode__15": return "Flipmode";
						case "hidden__16": return "Hidden";
						case "Mask__union": return "Mask";
						default: return null;
					}
				}

				public class Types 
				{
					public Types() { }
					/// <summary>
					/// This union has a single member, TextLineMask. The base constructor receives
					/// MaskType.None and the string "__tag". None has no case in any switch below,
					/// so it cannot be chosen by name.
					/// </summary>
					public class MaskUnion : UnionFieldBase<IGraphics.Types.IElement.Types.IMaskUnion.MaskType>, IGraphics.Types.IElement.Types.IMaskUnion {
						public MaskUnion() : base(IGraphics.Types.IElement.Types.IMaskUnion.MaskType.None, "__tag"){ }

                        /// <summary>
                        /// Only "TextLineMask" is accepted. Any other name throws, including "None"
                        /// and the outer element's property names, because the union keeps its own
                        /// key list separate from the element's.
                        /// </summary>
                        protected override string PropNameToKey(string propName)
                        {
                            switch(propName)
                            {

						    	case "TextLineMask": return "text_line_mask__14";
						    	default: throw new InvalidOperationException("Unknown property name");
						    }
                        }
						/// <summary>
						/// This is the reverse of the single entry above. Keys from the enclosing
						/// element, such as "name__2", are unknown here and give null.
						/// </summary>
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
                            	case "text_line_mask__14": return "TextLineMask";
						    	default: return null;
						    }
						}
						/// <summary>
						/// The names listed here match PropNameToKey exactly, so a name accepted by
						/// one is accepted by the other. For example, "TextLineMask" yields
						/// MaskType.TextLineMask here and "text_line_mask__14" there. A new member
						/// needs a case in all three switches.
						/// </summary>
						protected override IGraphics.Types.IElement.Types.IMaskUnion.MaskType PropNameToType(string propName)
						{
                            switch(propName)
                            {

						    	case "TextLineMask": return IGraphics.Types.IElement.Types.IMaskUnion.MaskType.TextLineMask;
						    	default: throw new InvalidOperationException("Unknown property name");
						    }
						}

						/// <summary>
						/// The member's type is the line fill mask declared under Text.Types, not a
						/// type of its own. It is read and written as a nested entity through
						/// GetEntity and SetEntity under the member name.
						/// </summary>
						public IGraphics.Types.IText.Types.ILineFillMask TextLineMask {
							get { return GetEntity<IGraphics.Types.IText.Types.ILineFillMask>("TextLineMask"); }
							set { SetEntity<IGraphics.Types.IText.Types.ILineFillMask>("TextLineMask", value); }
						}
					}
				}
				/// <summary>
				/// The identifier is held as a nested IUUID entity, not as a string. The name
				/// "Uuid" passed to the helpers is the one PropNameToKey maps to "uuid__1".
				/// </summary>
				public IUUID Uuid {
					get { return GetEntity<IUUID>("Uuid"); }
					set { SetEntity<IUUID>("Uuid", value); }
				}
				/// <summary>
				/// Reads use a getter specific to the type (GetString, GetDouble, GetBool), while
				/// writes of strings, doubles and booleans all go through the single SetValue. The
				/// string argument must match a case in PropNameToKey for this class.
				/// </summary>
				public String Name {
					get { return GetString("Name"); }
					set { SetValue("Name", value); }
				}
				public IGraphics.Types.IRect Bounds {
					get { return GetEntity<IGraphics.Types.IRect>("Bounds"); }
					set { SetEntity<IGraphics.Types.IRect>("Bounds", value); }
				}
				/// <summary>
				/// Rotation and Opacity are plain doubles with no range check in this class. Any
				/// value, including negatives or values above one, is handed to SetValue unchanged.
				/// </summary>
				public double Rotation {
					get { return GetDouble("Rotation"); }
					set { SetValue("Rotation", value); }
				}
				public double Opacity {
					get { return GetDouble("Opacity"); }
					set { SetValue("Opacity", value); }
				}
				public Boolean Locked {
					get { return GetBool("Locked"); }
					set { SetValue("Locked", value); }
				}
				public Boolean AspectRatioLocked {
					get { return GetBool("AspectRatioLocked"); }
					set { SetValue("AspectRatioLocked", value); }
				}
				public IGraphics.Types.IPath Path {
					get { return GetEntity<IGraphics.Types.IPath>("Path"); }
					set { SetEntity<IGraphics.Types.IPath>("Path", value); }
				}
				public IGraphics.Types.IFill Fill {
					get { return GetEntity<IGraphics.Types.IFill>("Fill"); }
					set { SetEntity<IGraphics.Types.IFill>("Fill", value); }
				}
				public IGraphics.Types.IStroke Stroke {
					get { return GetEntity<IGraphics.Types.IStroke>("Stroke"); }
					set { SetEntity<IGraphics.Types.IStroke>("Stroke", value); }
				}
				public IGraphics.Types.IShadow Shadow {
					get { return GetEntity<IGraphics.Types.IShadow>("Shadow"); }
					set { SetEntity<IGraphics.Types.IShadow>("Shadow", value); }
				}
				public IGraphics.Types.IFeather Feather {
					get { return GetEntity<IGraphics.Types.IFeather>("Feather"); }
					set { SetEntity<IGraphics.Types.IFeather>("Feather", value); }
				}
				public IGraphics.Types.IText Text {
					get { return GetEntity<IGraphics.Types.IText>("Text"); }
					set { SetEntity<IGraphics.Types.IText>("Text", value); }
				}
				/// <summary>
				/// Enum properties use GetEnum and SetEnum, typed by the enum, instead of SetValue.
				/// This one's storage key is "flipMode__15", written in camel case unlike its
				/// snake-case neighbours, so a key-based lookup must match that spelling exactly.
				/// </summary>
				public IGraphics.Types.IElement.Types.FlipMode Flipmode {
					get { return GetEnum<IGraphics.Types.IElement.Types.FlipMode>("Flipmode"); }
					set { SetEnum<IGraphics.Types.IElement.Types.FlipMode>("Flipmode", value); }
				}
				public Boolean Hidden {
					get { return GetBool("Hidden"); }
					set { SetValue("Hidden", value); }
				}
				/// <summary>
				/// This property is get-only and assigned once in the constructor. There is no way
				/// to swap in a different union object; the chosen member and its value change
				/// through the object itself.
				/// </summary>
				public IGraphics.Types.IElement.Types.IMaskUnion Mask { get; }
			}
			/// <summary>
			/// A rectangle is built from two nested entities, Origin as a point and Size as a size,
			/// under "origin__1" and "size__2". It has no numeric fields of its own, so coordinates
			/// live one level down.
			/// </summary>
			internal class Rect :  EntityBase, IGraphics.Types.IRect {	
				public Rect(bool enableCRDT) : base(enableCRDT){}
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "Origin": return "origin__1";
						case "Size": return "size__2";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "origin__1": return "Origin";
						case "size__2": return "Size";
						default: return null;
					}
				}

				public IGraphics.Types.IPoint Origin {
					get { return GetEntity<IGraphics.Types.IPoint>("Origin"); }
					set { SetEntity<IGraphics.Types.IPoint>("Origin", value); }
				}
				public IGraphics.Types.ISize Size {
					get { return GetEntity<IGraphics.Types.ISize>("Size"); }
					set { SetEntity<IGraphics.Types.ISize>("Size", value); }
				}
			}
			/// <summary>
			/// X and Y are doubles keyed "x__1" and "y__2". Lowercase "x" throws in PropNameToKey
			/// because the switch compares case-sensitively.
			/// </summary>
			internal class Point :  EntityBase, IGraphics.Types.IPoint {	
				public Point(bool enableCRDT) : base(enableCRDT){}
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "X": return "x__1";
						case "Y": return "y__2";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "x__1": return "X";
						case "y__2": return "Y";
						default: return null;
					}
				}

				public double X {
					get { return GetDouble("X"); }
					set { SetValue("X", value); }
				}
				public double Y {
					get { return GetDouble("Y"); }
					set { SetValue("Y", value); }
				}
			}
			/// <summary>
			/// Width and Height map to "width__1" and "height__2". Stroke uses "width__2" for its
			/// own Width, but each class resolves keys only through its own switch, so the two
			/// entries never meet.
			/// </summary>
			internal class Size :  EntityBase, IGraphics.Types.ISize {	
				public Size(bool enableCRDT) : base(enableCRDT){}
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "Width": return "width__1";
						case "Height": return "height__2";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "width__1": return "Width";
						case "height__2": return "Height";
						default: return null;
					}
				}

				public double Width {
					get { return GetDouble("Width"); }
					set { SetValue("Width", value); }
				}
				public double Height {
					get { return GetDouble("Height"); }
					set { SetValue("Height", value); }
				}
			}
			/// <summary>
			/// The four insets are keyed in the order left, right, top, bottom with suffixes 1 to
			/// 4. When reading stored keys, match them by name rather than by assuming an order
			/// such as top, left, bottom, right.
			/// </summary>
			internal class EdgeInsets :  EntityBase, IGraphics.Types.IEdgeInsets {	
				public EdgeInsets(bool enableCRDT) : base(enableCRDT){}
				/// <summary>
				/// For example, "Top" gives "top__3" and "Bottom" gives "bottom__4". Any other
				/// name, such as "Start" or "top", throws InvalidOperationException.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "Left": return "left__1";
						case "Right": return "right__2";
						case "Top": return "top__3";
						case "Bottom": return "bottom__4";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "left__1": return "Left";
						case "right__2": return "Right";
						case "top__3": return "Top";
						case "bottom__4": return "Bottom";
						default: return null;
					}
				}

				public double Left {
					get { return GetDouble("Left"); }
					set { SetValue("Left", value); }
				}
				public double Right {
					get { return GetDouble("Right"); }
					set { SetValue("Right", value); }
				}
				public double Top {
					get { return GetDouble("Top"); }
					set { SetValue("Top", value); }
				}
				public double Bottom {
					get { return GetDouble("Bottom"); }
					set { SetValue("Bottom", value); }
				}
			}
			/// <summary>
			/// A path has a Closed flag, an array of Bezier point entities and a nested Shape
			/// entity. The Points array is created in the constructor and exposed without a setter,
			/// so its elements are edited through the same array object for the instance's
			/// lifetime.
			/// </summary>
			internal class Path :  EntityBase, IGraphics.Types.IPath {	
				public Path(bool enableCRDT) : base(enableCRDT){
					// CreateArray receives "Points", the same name listed in PropNameToKey. The
					// generic argument fixes the element type to the Bezier point interface.
					Points = CreateArray<IGraphics.Types.IPath.Types.IBezierPoint>("Points");
				}
				/// <summary>
				/// The keys are "closed__1", "points__2" and "shape__3". "Points" still needs its
				/// case here even though no Get or Set helper is called with it in this class; the
				/// array's name and the key table stay aligned this way.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "Closed": return "closed__1";
						case "Points": return "points__2";
						case "Shape": return "shape__3";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "closed__1": return "Closed";
						case "points__2": return "Points";
						case "shape__3": return "Shape";
						default: return null;
					}
				}

				public class Types 
				{
					public Types() { }
					/// <summary>
					/// Each point entity carries three nested point entities, Point, Q0 and Q1,
					/// plus a Curved flag. The keys run from "point__1" to "curved__4" in
					/// declaration order.
					/// </summary>
					internal class BezierPoint :  EntityBase, IGraphics.Types.IPath.Types.IBezierPoint {	
						public BezierPoint(bool enableCRDT) : base(enableCRDT){}
						/// <summary>
						/// For example, "Q0" maps to "q0__2" and "Q1" to "q1__3". Lowercase "q0"
						/// throws, since only exact names are listed.
						/// </summary>
						protected override string PropNameToKey(string propName)
						{
							switch(propName)
							{
								case "Point": return "point__1";
								case "Q0": return "q0__2";
								case "Q1": return "q1__3";
								case "Curved": return "curved__4";
								default: throw new InvalidOperationException("Unknown property name");
							}
						}
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
								case "point__1": return "Point";
								case "q0__2": return "Q0";
								case "q1__3": return "Q1";
								case "curved__4": return "Curved";
								default: return null;
							}
						}

						public IGraphics.Types.IPoint Point {
							get { return GetEntity<IGraphics.Types.IPoint>("Point"); }
							set { SetEntity<IGraphics.Types.IPoint>("Point", value); }
						}
						public IGraphics.Types.IPoint Q0 {
							get { return GetEntity<IGraphics.Types.IPoint>("Q0"); }
							set { SetEntity<IGraphics.Types.IPoint>("Q0", value); }
						}
						public IGraphics.Types.IPoint Q1 {
							get { return GetEntity<IGraphics.Types.IPoint>("Q1"); }
							set { SetEntity<IGraphics.Types.IPoint>("Q1", value); }
						}
						public Boolean Curved {
							get { return GetBool("Curved"); }
							set { SetValue("Curved", value); }
						}
					}
					/// <summary>
					/// A shape holds an enum Type and an AdditionalData union whose members carry
					/// per-shape settings: roundness, side count, star radius and point count, or
					/// an arrow corner point. Nothing in this class ties the Type value to the
					/// union's chosen member, so callers set both.
					/// </summary>
					internal class Shape :  EntityBase, IGraphics.Types.IPath.Types.IShape {	
						public Shape(bool enableCRDT) : base(enableCRDT){
							// The union class is named with its full nested path,
							// Graphics.Types.Path.Types.Shape.Types.AdditionalDataUnion. The name
							// "AdditionalData" matches the PropNameToKey case that yields
							// "AdditionalData__union".
							AdditionalData = CreateUnion<Graphics.Types.Path.Types.Shape.Types.AdditionalDataUnion>("AdditionalData");
						}
						/// <summary>
						/// Type takes suffix 1 and the union takes the unnumbered
						/// "AdditionalData__union". The union's members use suffixes 2 to 5, so no
						/// suffix repeats between this list and the union's list.
						/// </summary>
						protected override string PropNameToKey(string propName)
						{
							switch(propName)
							{
								case "Type": return "type__1";
								case "AdditionalData": return "AdditionalData__union";
								default: throw new InvalidOperationException("Unknown property name");
							}
						}
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
								case "type__1": return "Type";
								case "AdditionalData__union": return "AdditionalData";
								default: return null;
							}
						}

						public class Types 
						{
							public Types() { }
							/// <summary>
							/// This entity has a single double, Roundness, under "roundness__1". No
							/// bounds are applied here; any double goes to SetValue.
							/// </summary>
							internal class RoundedRectangle :  EntityBase, IGraphics.Types.IPath.Types.IShape.Types.IRoundedRectangle {	
								public RoundedRectangle(bool enableCRDT) : base(enableCRDT){}
								protected override string PropNameToKey(string propName)
								{
									switch(propName)
									{
										case "Roundness": return "roundness__1";
										default: throw new InvalidOperationException("Unknown property name");
									}
								}
								protected override string KeyToPropName(string key)
								{
									switch(key)
									{
										case "roundness__1": return "Roundness";
										default: return null;
									}
								}

								public double Roundness {
									get { return GetDouble("Roundness"); }
									set { SetValue("Roundness", value); }
								}
							}
							/// <summary>
							/// Its only property, Corner, is a nested point entity rather than a
							/// number, unlike the other shape setting classes beside it.
							/// </summary>
							internal class Arrow :  EntityBase, IGraphics.Types.IPath.Types.IShape.Types.IArrow {	
								public Arrow(bool enableCRDT) : base(enableCRDT){}
								protected override string PropNameToKey(string propName)
								{
									switch(propName)
									{
										case "Corner": return "corner__1";
										default: throw new InvalidOperationException("Unknown property name");
									}
								}
								protected override string KeyToPropName(string key)
								{
									switch(key)
									{
										case "corner__1": return "Corner";
										default: return null;
									}
								}

								public IGraphics.Types.IPoint Corner {
									get { return GetEntity<IGraphics.Types.IPoint>("Corner"); }
									set { SetEntity<IGraphics.Types.IPoint>("Corner", value); }
								}
							}
							/// <summary>
							/// The side count is a UInt32 read with GetUInt. Because the property
							/// type is unsigned, negative counts cannot be passed in, though zero
							/// can.
							/// </summary>
							internal class Polygon :  EntityBase, IGraphics.Types.IPath.Types.IShape.Types.IPolygon {	
								public Polygon(bool enableCRDT) : base(enableCRDT){}
								protected override string PropNameToKey(string propName)
								{
									switch(propName)
									{
										case "NumberSides": return "number_sides__1";
										default: throw new InvalidOperationException("Unknown property name");
									}
								}
								protected override string KeyToPropName(string key)
								{
									switch(key)
									{
										case "number_sides__1": return "NumberSides";
										default: return null;
									}
								}

								public UInt32 NumberSides {
									get { return GetUInt("NumberSides"); }
									set { SetValue("NumberSides", value); }
								}
							}
							/// <summary>
							/// InnerRadius is a double under "inner_radius__1" and NumberPoints a
							/// UInt32 under "number_points__2". As with Polygon, the unsigned type
							/// rules out negative counts but not zero.
							/// </summary>
							internal class Star :  EntityBase, IGraphics.Types.IPath.Types.IShape.Types.IStar {	
								public Star(bool enableCRDT) : base(enableCRDT){}
								protected override string PropNameToKey(string propName)
								{
									switch(propName)
									{
										case "InnerRadius": return "inner_radius__1";
										case "NumberPoints": return "number_points__2";
										default: throw new InvalidOperationException("Unknown property name");
									}
								}
								protected override string KeyToPropName(string key)
								{
									switch(key)
									{
										case "inner_radius__1": return "InnerRadius";
										case "number_points__2": return "NumberPoints";
										default: return null;
									}
								}

								public double InnerRadius {
									get { return GetDouble("InnerRadius"); }
									set { SetValue("InnerRadius", value); }
								}
								public UInt32 NumberPoints {
									get { return GetUInt("NumberPoints"); }
									set { SetValue("NumberPoints", value); }
								}
							}
							/// <summary>
							/// This four-way union covers the shape setting entities. The base
							/// constructor receives AdditionalDataType.None and "__tag". Each
							/// member is a nested entity accessed through GetEntity and SetEntity
							/// under its member name.
							/// </summary>
							public class AdditionalDataUnion : UnionFieldBase<IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType>, IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion {
								public AdditionalDataUnion() : base(IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType.None, "__tag"){ }

                        		/// <summary>
                        		/// For example, "Star" maps to "star__4". The key suffixes follow
                        		/// the order rounded rectangle 2, polygon 3, star 4, arrow 5, which
                        		/// differs from the class declaration order, where Arrow comes
                        		/// before Polygon.
                        		/// </summary>
                        		protected override string PropNameToKey(string propName)
                        		{
                            		switch(propName)
                            		{

						    			case "RoundedRectangle": return "rounded_rectangle__2";
						    			case "Polygon": return "polygon__3";
						    			case "Star": return "star__4";
						    			case "Arrow": return "arrow__5";
						    			default: throw new InvalidOperationException("Unknown property name");
						    		}
                        		}
								/// <summary>
								/// This mirrors the switch above. "arrow__5" gives "Arrow", while
								/// the parent's "type__1" is unknown here and yields null.
								/// </summary>
								protected override string KeyToPropName(string key)
								{
									switch(key)
									{
                            			case "rounded_rectangle__2": return "RoundedRectangle";
                            			case "polygon__3": return "Polygon";
                            			case "star__4": return "Star";
                            			case "arrow__5": return "Arrow";
						    			default: return null;
						    		}
								}
								/// <summary>
								/// Each accepted name maps to the enum member of the same name.
								/// Names outside the four throw, matching PropNameToKey, so adding
								/// a shape kind means extending both switches and KeyToPropName
								/// together.
								/// </summary>
								protected override IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType PropNameToType(string propName)
								{
                            		switch(propName)
                            		{

						    			case "RoundedRectangle": return IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType.RoundedRectangle;
						    			case "Polygon": return IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType.Polygon;
						    			case "Star": return IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType.Star;
						    			case "Arrow": return IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion.AdditionalDataType.Arrow;
						    			default: throw new InvalidOperationException("Unknown property name");
						    		}
								}

								public IGraphics.Types.IPath.Types.IShape.Types.IRoundedRectangle RoundedRectangle {
									get { return GetEntity<IGraphics.Types.IPath.Types.IShape.Types.IRoundedRectangle>("RoundedRectangle"); }
									set { SetEntity<IGraphics.Types.IPath.Types.IShape.Types.IRoundedRectangle>("RoundedRectangle", value); }
								}
								public IGraphics.Types.IPath.Types.IShape.Types.IPolygon Polygon {
									get { return GetEntity<IGraphics.Types.IPath.Types.IShape.Types.IPolygon>("Polygon"); }
									set { SetEntity<IGraphics.Types.IPath.Types.IShape.Types.IPolygon>("Polygon", value); }
								}
								public IGraphics.Types.IPath.Types.IShape.Types.IStar Star {
									get { return GetEntity<IGraphics.Types.IPath.Types.IShape.Types.IStar>("Star"); }
									set { SetEntity<IGraphics.Types.IPath.Types.IShape.Types.IStar>("Star", value); }
								}
								public IGraphics.Types.IPath.Types.IShape.Types.IArrow Arrow {
									get { return GetEntity<IGraphics.Types.IPath.Types.IShape.Types.IArrow>("Arrow"); }
									set { SetEntity<IGraphics.Types.IPath.Types.IShape.Types.IArrow>("Arrow", value); }
								}
							}
						}
						/// <summary>
						/// The shape kind is stored as an enum under "type__1". It is read and
						/// written independently of the AdditionalData union's member.
						/// </summary>
						public IGraphics.Types.IPath.Types.IShape.Types.Type Type {
							get { return GetEnum<IGraphics.Types.IPath.Types.IShape.Types.Type>("Type"); }
							set { SetEnum<IGraphics.Types.IPath.Types.IShape.Types.Type>("Type", value); }
						}
						/// <summary>
						/// This property is get-only and assigned in the constructor, so the union
						/// object cannot be replaced. The chosen shape setting is changed through
						/// it.
						/// </summary>
						public IGraphics.Types.IPath.Types.IShape.Types.IAdditionalDataUnion AdditionalData { get; }
					}
				}
				public Boolean Closed {
					get { return GetBool("Closed"); }
					set { SetValue("Closed", value); }
				}
				/// <summary>
				/// The array reference is fixed after construction because the property has no
				/// setter and is assigned only in the constructor.
				/// </summary>
				public IArrayField<IGraphics.Types.IPath.Types.IBezierPoint> Points { get; }
				public IGraphics.Types.IPath.Types.IShape Shape {
					get { return GetEntity<IGraphics.Types.IPath.Types.IShape>("Shape"); }
					set { SetEntity<IGraphics.Types.IPath.Types.IShape>("Shape", value); }
				}
			}
			/// <summary>
			/// A fill has an Enable flag and a FillType union that chooses colour, gradient, media
			/// or background effect. Enable is keyed "enable__4", while the union members use 1, 2,
			/// 3 and 5, so the suffixes interleave between this entity and its union without
			/// repeating.
			/// </summary>
			internal class Fill :  EntityBase, IGraphics.Types.IFill {	
				public Fill(bool enableCRDT) : base(enableCRDT){
					// CreateUnion is given "FillType", the name PropNameToKey maps to
					// "FillType__union".
					FillType = CreateUnion<Graphics.Types.Fill.Types.FillTypeUnion>("FillType");
				}
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "Enable": return "enable__4";
						case "FillType": return "FillType__union";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "enable__4": return "Enable";
						case "FillType__union": return "FillType";
						default: return null;
					}
				}

				public class Types 
				{
					public Types() { }
					/// <summary>
					/// This union chooses among four fill kinds. The base constructor receives
					/// FillTypeType.None and "__tag"; None has no case in the switches below.
					/// </summary>
					public class FillTypeUnion : UnionFieldBase<IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType>, IGraphics.Types.IFill.Types.IFillTypeUnion {
						public FillTypeUnion() : base(IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType.None, "__tag"){ }

                        /// <summary>
                        /// The member name is "Backgroundeffect", with a lowercase e, and its key
                        /// is the camel-case "backgroundEffect__5". "BackgroundEffect" with a
                        /// capital E throws here.
                        /// </summary>
                        protected override string PropNameToKey(string propName)
                        {
                            switch(propName)
                            {

						    	case "Color": return "color__1";
						    	case "Gradient": return "gradient__2";
						    	case "Media": return "media__3";
						    	case "Backgroundeffect": return "backgroundEffect__5";
						    	default: throw new InvalidOperationException("Unknown property name");
						    }
                        }
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
                            	case "color__1": return "Color";
                            	case "gradient__2": return "Gradient";
                            	case "media__3": return "Media";
                            	case "backgroundEffect__5": return "Backgroundeffect";
						    	default: return null;
						    }
						}
						/// <summary>
						/// For example, "Gradient" yields FillTypeType.Gradient and, in
						/// PropNameToKey, "gradient__2". Names accepted here are exactly the ones
						/// accepted there.
						/// </summary>
						protected override IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType PropNameToType(string propName)
						{
                            switch(propName)
                            {

						    	case "Color": return IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType.Color;
						    	case "Gradient": return IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType.Gradient;
						    	case "Media": return IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType.Media;
						    	case "Backgroundeffect": return IGraphics.Types.IFill.Types.IFillTypeUnion.FillTypeType.Backgroundeffect;
						    	default: throw new InvalidOperationException("Unknown property name");
						    }
						}

						/// <summary>
						/// Color and Media use IColor and IMedia, which sit outside IGraphics.
						/// Gradient and Backgroundeffect use entity types declared in this file.
						/// </summary>
						public IColor Color {
							get { return GetEntity<IColor>("Color"); }
							set { SetEntity<IColor>("Color", value); }
						}
						public IGraphics.Types.IGradient Gradient {
							get { return GetEntity<IGraphics.Types.IGradient>("Gradient"); }
							set { SetEntity<IGraphics.Types.IGradient>("Gradient", value); }
						}
						public IMedia Media {
							get { return GetEntity<IMedia>("Media"); }
							set { SetEntity<IMedia>("Media", value); }
						}
						public IGraphics.Types.IBackgroundEffect Backgroundeffect {
							get { return GetEntity<IGraphics.Types.IBackgroundEffect>("Backgroundeffect"); }
							set { SetEntity<IGraphics.Types.IBackgroundEffect>("Backgroundeffect", value); }
						}
					}
				}
				public Boolean Enable {
					get { return GetBool("Enable"); }
					set { SetValue("Enable", value); }
				}
				public IGraphics.Types.IFill.Types.IFillTypeUnion FillType { get; }
			}
			/// <summary>
			/// The only mapped property is the EffectType union, which chooses between blur
			/// settings and invert. Its sole direct key is "EffectType__union"; the members use
			/// suffixes 2 and 3.
			/// </summary>
			internal class BackgroundEffect :  EntityBase, IGraphics.Types.IBackgroundEffect {	
				public BackgroundEffect(bool enableCRDT) : base(enableCRDT){
					// The union is created here under the name "EffectType" and exposed through a
					// get-only property, so it cannot be replaced later.
					EffectType = CreateUnion<Graphics.Types.BackgroundEffect.Types.EffectTypeUnion>("EffectType");
				}
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "EffectType": return "EffectType__union";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "EffectType__union": return "EffectType";
						default: return null;
					}
				}

				public class Types 
				{
					public Types() { }
					/// <summary>
					/// Blur settings are two doubles, Saturation under "saturation__1" and
					/// BlurAmount under "blur_amount__2". No range is enforced in this class.
					/// </summary>
					internal class BackgroundEffectBlur :  EntityBase, IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur {	
						public BackgroundEffectBlur(bool enableCRDT) : base(enableCRDT){}
						protected override string PropNameToKey(string propName)
						{
							switch(propName)
							{
								case "Saturation": return "saturation__1";
								case "BlurAmount": return "blur_amount__2";
								default: throw new InvalidOperationException("Unknown property name");
							}
						}
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
								case "saturation__1": return "Saturation";
								case "blur_amount__2": return "BlurAmount";
								default: return null;
							}
						}

						public double Saturation {
							get { return GetDouble("Saturation"); }
							set { SetValue("Saturation", value); }
						}
						public double BlurAmount {
							get { return GetDouble("BlurAmount"); }
							set { SetValue("BlurAmount", value); }
						}
					}
					/// <summary>
					/// This entity has no mapped properties: every name throws and every key
					/// returns null. Choosing the invert member of the union therefore attaches an
					/// entity with no settings.
					/// </summary>
					internal class BackgroundEffectInvert :  EntityBase, IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert {	
						public BackgroundEffectInvert(bool enableCRDT) : base(enableCRDT){}
						protected override string PropNameToKey(string propName)
						{
							throw new InvalidOperationException("Unknown property name");
						}
						protected override string KeyToPropName(string key)
						{
							return null;
						}
					}
					/// <summary>
					/// Two members, "Backgroundblur" and "Backgroundinvert", each hold one of the
					/// entity classes above. The base constructor receives EffectTypeType.None and
					/// "__tag".
					/// </summary>
					public class EffectTypeUnion : UnionFieldBase<IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion.EffectTypeType>, IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion {
						public EffectTypeUnion() : base(IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion.EffectTypeType.None, "__tag"){ }

                        /// <summary>
                        /// Only these two names are accepted. Their lowercase second word must be
                        /// matched exactly, so "BackgroundBlur" throws.
                        /// </summary>
                        protected override string PropNameToKey(string propName)
                        {
                            switch(propName)
                            {

						    	case "Backgroundblur": return "backgroundBlur__2";
						    	case "Backgroundinvert": return "backgroundInvert__3";
						    	default: throw new InvalidOperationException("Unknown property name");
						    }
                        }
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
                            	case "backgroundBlur__2": return "Backgroundblur";
                            	case "backgroundInvert__3": return "Backgroundinvert";
						    	default: return null;
						    }
						}
						/// <summary>
						/// Each name maps to the enum member with the same spelling. A name
						/// rejected here is also rejected by PropNameToKey.
						/// </summary>
						protected override IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion.EffectTypeType PropNameToType(string propName)
						{
                            switch(propName)
                            {

						    	case "Backgroundblur": return IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion.EffectTypeType.Backgroundblur;
						    	case "Backgroundinvert": return IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion.EffectTypeType.Backgroundinvert;
						    	default: throw new InvalidOperationException("Unknown property name");
						    }
						}

						public IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur Backgroundblur {
							get { return GetEntity<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur>("Backgroundblur"); }
							set { SetEntity<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectBlur>("Backgroundblur", value); }
						}
						public IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert Backgroundinvert {
							get { return GetEntity<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert>("Backgroundinvert"); }
							set { SetEntity<IGraphics.Types.IBackgroundEffect.Types.IBackgroundEffectInvert>("Backgroundinvert", value); }
						}
					}
				}
				public IGraphics.Types.IBackgroundEffect.Types.IEffectTypeUnion EffectType { get; }
			}
			/// <summary>
			/// A gradient has an enum Type, Angle and Length doubles, and a Stops array of colour
			/// stop entities created in the constructor. Keys run from "type__1" to "stops__4".
			/// </summary>
			internal class Gradient :  EntityBase, IGraphics.Types.IGradient {	
				public Gradient(bool enableCRDT) : base(enableCRDT){
					// The stops array is created once under the name "Stops", which PropNameToKey
					// maps to "stops__4".
					Stops = CreateArray<IGraphics.Types.IGradient.Types.IColorStop>("Stops");
				}
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "Type": return "type__1";
						case "Angle": return "angle__2";
						case "Length": return "length__3";
						case "Stops": return "stops__4";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "type__1": return "Type";
						case "angle__2": return "Angle";
						case "length__3": return "Length";
						case "stops__4": return "Stops";
						default: return null;
					}
				}

				public class Types 
				{
					public Types() { }
					/// <summary>
					/// Each stop has a nested IColor entity plus Position and BlendPoint doubles.
					/// No range check or ordering is applied to Position here.
					/// </summary>
					internal class ColorStop :  EntityBase, IGraphics.Types.IGradient.Types.IColorStop {	
						public ColorStop(bool enableCRDT) : base(enableCRDT){}
						protected override string PropNameToKey(string propName)
						{
							switch(propName)
							{
								case "Color": return "color__1";
								case "Position": return "position__2";
								case "BlendPoint": return "blend_point__3";
								default: throw new InvalidOperationException("Unknown property name");
							}
						}
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
								case "color__1": return "Color";
								case "position__2": return "Position";
								case "blend_point__3": return "BlendPoint";
								default: return null;
							}
						}

						public IColor Color {
							get { return GetEntity<IColor>("Color"); }
							set { SetEntity<IColor>("Color", value); }
						}
						public double Position {
							get { return GetDouble("Position"); }
							set { SetValue("Position", value); }
						}
						public double BlendPoint {
							get { return GetDouble("BlendPoint"); }
							set { SetValue("BlendPoint", value); }
						}
					}
				}
				/// <summary>
				/// The gradient kind is an enum stored through GetEnum and SetEnum under "type__1".
				/// </summary>
				public IGraphics.Types.IGradient.Types.Type Type {
					get { return GetEnum<IGraphics.Types.IGradient.Types.Type>("Type"); }
					set { SetEnum<IGraphics.Types.IGradient.Types.Type>("Type", value); }
				}
				public double Angle {
					get { return GetDouble("Angle"); }
					set { SetValue("Angle", value); }
				}
				public double Length {
					get { return GetDouble("Length"); }
					set { SetValue("Length", value); }
				}
				public IArrayField<IGraphics.Types.IGradient.Types.IColorStop> Stops { get; }
			}
			/// <summary>
			/// A shadow has seven properties: a Style enum, Angle, Offset, Radius and Opacity
			/// doubles, a nested Color and an Enable flag. Its Opacity is separate from the
			/// element's Opacity and uses its own key, "opacity__6".
			/// </summary>
			internal class Shadow :  EntityBase, IGraphics.Types.IShadow {	
				public Shadow(bool enableCRDT) : base(enableCRDT){}
				/// <summary>
				/// For example, "Radius" gives "radius__4" and "Enable" gives "enable__7".
				/// Lowercase or unlisted names throw InvalidOperationException.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "Style": return "style__1";
						case "Angle": return "angle__2";
						case "Offset": return "offset__3";
						case "Radius": return "radius__4";
						case "Color": return "color__5";
						case "Opacity": return "opacity__6";
						case "Enable": return "enable__7";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "style__1": return "Style";
						case "angle__2": return "Angle";
						case "offset__3": return "Offset";
						case "radius__4": return "Radius";
						case "color__5": return "Color";
						case "opacity__6": return "Opacity";
						case "enable__7": return "Enable";
						default: return null;
					}
				}

				public class Types 
				{
					public Types() { }
				}
				public IGraphics.Types.IShadow.Types.Style Style {
					get { return GetEnum<IGraphics.Types.IShadow.Types.Style>("Style"); }
					set { SetEnum<IGraphics.Types.IShadow.Types.Style>("Style", value); }
				}
				public double Angle {
					get { return GetDouble("Angle"); }
					set { SetValue("Angle", value); }
				}
				public double Offset {
					get { return GetDouble("Offset"); }
					set { SetValue("Offset", value); }
				}
				public double Radius {
					get { return GetDouble("Radius"); }
					set { SetValue("Radius", value); }
				}
				public IColor Color {
					get { return GetEntity<IColor>("Color"); }
					set { SetEntity<IColor>("Color", value); }
				}
				public double Opacity {
					get { return GetDouble("Opacity"); }
					set { SetValue("Opacity", value); }
				}
				public Boolean Enable {
					get { return GetBool("Enable"); }
					set { SetValue("Enable", value); }
				}
			}
			/// <summary>
			/// A stroke has a Style enum, a Width double, a nested Color, a Pattern array of
			/// doubles and an Enable flag. The keys run from "style__1" to "enable__5".
			/// </summary>
			internal class Stroke :  EntityBase, IGraphics.Types.IStroke {	
				public Stroke(bool enableCRDT) : base(enableCRDT){
					// Unlike the other arrays in this file, which hold entity interfaces, this one
					// holds plain doubles.
					Pattern = CreateArray<double>("Pattern");
				}
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "Style": return "style__1";
						case "Width": return "width__2";
						case "Color": return "color__3";
						case "Pattern": return "pattern__4";
						case "Enable": return "enable__5";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "style__1": return "Style";
						case "width__2": return "Width";
						case "color__3": return "Color";
						case "pattern__4": return "Pattern";
						case "enable__5": return "Enable";
						default: return null;
					}
				}

				public class Types 
				{
					public Types() { }
				}
				public IGraphics.Types.IStroke.Types.Style Style {
					get { return GetEnum<IGraphics.Types.IStroke.Types.Style>("Style"); }
					set { SetEnum<IGraphics.Types.IStroke.Types.Style>("Style", value); }
				}
				public double Width {
					get { return GetDouble("Width"); }
					set { SetValue("Width", value); }
				}
				public IColor Color {
					get { return GetEntity<IColor>("Color"); }
					set { SetEntity<IColor>("Color", value); }
				}
				/// <summary>
				/// The pattern array is fixed after construction; its values are edited through the
				/// array object.
				/// </summary>
				public IArrayField<double> Pattern { get; }
				public Boolean Enable {
					get { return GetBool("Enable"); }
					set { SetValue("Enable", value); }
				}
			}
			/// <summary>
			/// A feather has a Style enum, a Radius double and an Enable flag, keyed with suffixes
			/// 1 to 3 in that order.
			/// </summary>
			internal class Feather :  EntityBase, IGraphics.Types.IFeather {	
				public Feather(bool enableCRDT) : base(enableCRDT){}
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "Style": return "style__1";
						case "Radius": return "radius__2";
						case "Enable": return "enable__3";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "style__1": return "Style";
						case "radius__2": return "Radius";
						case "enable__3": return "Enable";
						default: return null;
					}
				}

				public class Types 
				{
					public Types() { }
				}
				public IGraphics.Types.IFeather.Types.Style Style {
					get { return GetEnum<IGraphics.Types.IFeather.Types.Style>("Style"); }
					set { SetEnum<IGraphics.Types.IFeather.Types.Style>("Style", value); }
				}
				public double Radius {
					get { return GetDouble("Radius"); }
					set { SetValue("Radius", value); }
				}
				public Boolean Enable {
					get { return GetBool("Enable"); }
					set { SetValue("Enable", value); }
				}
			}
			/// <summary>
			/// Rich text combines nested attributes, shadow, margins and chord entities with raw
			/// RTF bytes, several enums, a boolean, a delimiter string and an AlternateTexts array
			/// created in the constructor. The keys start at suffix 3 and run without gaps to 13.
			/// </summary>
			internal class Text :  EntityBase, IGraphics.Types.IText {	
				public Text(bool enableCRDT) : base(enableCRDT){
					// The array of alternate text entities is created here under "AlternateTexts",
					// which maps to "alternate_texts__13".
					AlternateTexts = CreateArray<IGraphics.Types.IText.Types.IAlternateText>("AlternateTexts");
				}
				/// <summary>
				/// "Transformdelimiter" maps to the camel-case "transformDelimiter__11", while
				/// every other key is snake case. "TransformDelimiter" with a capital D throws.
				/// </summary>
				protected override string PropNameToKey(string propName)
				{
					switch(propName)
					{
						case "Attributes": return "attributes__3";
						case "Shadow": return "shadow__4";
						case "RtfData": return "rtf_data__5";
						case "VerticalAlignment": return "vertical_alignment__6";
						case "ScaleBehavior": return "scale_behavior__7";
						case "Margins": return "margins__8";
						case "IsSuperscriptStandardized": return "is_superscript_standardized__9";
						case "Transform": return "transform__10";
						case "Transformdelimiter": return "transformDelimiter__11";
						case "ChordPro": return "chord_pro__12";
						case "AlternateTexts": return "alternate_texts__13";
						default: throw new InvalidOperationException("Unknown property name");
					}
				}
				protected override string KeyToPropName(string key)
				{
					switch(key)
					{
						case "attributes__3": return "Attributes";
						case "shadow__4": return "Shadow";
						case "rtf_data__5": return "RtfData";
						case "vertical_alignment__6": return "VerticalAlignment";
						case "scale_behavior__7": return "ScaleBehavior";
						case "margins__8": return "Margins";
						case "is_superscript_standardized__9": return "IsSuperscriptStandardized";
						case "transform__10": return "Transform";
						case "transformDelimiter__11": return "Transformdelimiter";
						case "chord_pro__12": return "ChordPro";
						case "alternate_texts__13": return "AlternateTexts";
						default: return null;
					}
				}

				public class Types 
				{
					public Types() { }
					/// <summary>
					/// The line mask has an Enabled flag, a MaskStyle enum and four offset doubles.
					/// The keys follow declaration order from "enabled__1" to
					/// "horizontal_offset__6". This class is the member type of Element's
					/// MaskUnion.
					/// </summary>
					internal class LineFillMask :  EntityBase, IGraphics.Types.IText.Types.ILineFillMask {	
						public LineFillMask(bool enableCRDT) : base(enableCRDT){}
						/// <summary>
						/// The offsets are keyed in the order height 2, vertical 3, width 5,
						/// horizontal 6, with mask_style at 4 between them.
						/// </summary>
						protected override string PropNameToKey(string propName)
						{
							switch(propName)
							{
								case "Enabled": return "enabled__1";
								case "HeightOffset": return "height_offset__2";
								case "VerticalOffset": return "vertical_offset__3";
								case "MaskStyle": return "mask_style__4";
								case "WidthOffset": return "width_offset__5";
								case "HorizontalOffset": return "horizontal_offset__6";
								default: throw new InvalidOperationException("Unknown property name");
							}
						}
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
								case "enabled__1": return "Enabled";
								case "height_offset__2": return "HeightOffset";
								case "vertical_offset__3": return "VerticalOffset";
								case "mask_style__4": return "MaskStyle";
								case "width_offset__5": return "WidthOffset";
								case "horizontal_offset__6": return "HorizontalOffset";
								default: return null;
							}
						}

						public class Types 
						{
							public Types() { }
						}
						public Boolean Enabled {
							get { return GetBool("Enabled"); }
							set { SetValue("Enabled", value); }
						}
						public double HeightOffset {
							get { return GetDouble("HeightOffset"); }
							set { SetValue("HeightOffset", value); }
						}
						public double VerticalOffset {
							get { return GetDouble("VerticalOffset"); }
							set { SetValue("VerticalOffset", value); }
						}
						public IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle MaskStyle {
							get { return GetEnum<IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle>("MaskStyle"); }
							set { SetEnum<IGraphics.Types.IText.Types.ILineFillMask.Types.LineMaskStyle>("MaskStyle", value); }
						}
						public double WidthOffset {
							get { return GetDouble("WidthOffset"); }
							set { SetValue("WidthOffset", value); }
						}
						public double HorizontalOffset {
							get { return GetDouble("HorizontalOffset"); }
							set { SetValue("HorizontalOffset", value); }
						}
					}
					/// <summary>
					/// This entity wraps a nested gradient together with a StretchToDocumentBounds
					/// flag. It is used both as a custom attribute member and as a fill union
					/// member in Attributes.
					/// </summary>
					internal class GradientFill :  EntityBase, IGraphics.Types.IText.Types.IGradientFill {	
						public GradientFill(bool enableCRDT) : base(enableCRDT){}
						protected override string PropNameToKey(string propName)
						{
							switch(propName)
							{
								case "Gradient": return "gradient__1";
								case "StretchToDocumentBounds": return "stretch_to_document_bounds__2";
								default: throw new InvalidOperationException("Unknown property name");
							}
						}
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
								case "gradient__1": return "Gradient";
								case "stretch_to_document_bounds__2": return "StretchToDocumentBounds";
								default: return null;
							}
						}

						public IGraphics.Types.IGradient Gradient {
							get { return GetEntity<IGraphics.Types.IGradient>("Gradient"); }
							set { SetEntity<IGraphics.Types.IGradient>("Gradient", value); }
						}
						public Boolean StretchToDocumentBounds {
							get { return GetBool("StretchToDocumentBounds"); }
							set { SetValue("StretchToDocumentBounds", value); }
						}
					}
					/// <summary>
					/// The cut-out fill has no mapped properties: any name throws and any key
					/// returns null. Selecting it in a union carries no settings.
					/// </summary>
					internal class CutOutFill :  EntityBase, IGraphics.Types.IText.Types.ICutOutFill {	
						public CutOutFill(bool enableCRDT) : base(enableCRDT){}
						protected override string PropNameToKey(string propName)
						{
							throw new InvalidOperationException("Unknown property name");
						}
						protected override string KeyToPropName(string key)
						{
							return null;
						}
					}
					/// <summary>
					/// The media fill holds a single nested IMedia entity under "media__1".
					/// </summary>
					internal class MediaFill :  EntityBase, IGraphics.Types.IText.Types.IMediaFill {	
						public MediaFill(bool enableCRDT) : base(enableCRDT){}
						protected override string PropNameToKey(string propName)
						{
							switch(propName)
							{
								case "Media": return "media__1";
								default: throw new InvalidOperationException("Unknown property name");
							}
						}
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
								case "media__1": return "Media";
								default: return null;
							}
						}

						public IMedia Media {
							get { return GetEntity<IMedia>("Media"); }
							set { SetEntity<IMedia>("Media", value); }
						}
					}
					/// <summary>
					/// The chord settings are an Enabled flag, a Notation enum and a nested Color,
					/// keyed from "enabled__1" to "color__3".
					/// </summary>
					internal class ChordPro :  EntityBase, IGraphics.Types.IText.Types.IChordPro {	
						public ChordPro(bool enableCRDT) : base(enableCRDT){}
						protected override string PropNameToKey(string propName)
						{
							switch(propName)
							{
								case "Enabled": return "enabled__1";
								case "Notation": return "notation__2";
								case "Color": return "color__3";
								default: throw new InvalidOperationException("Unknown property name");
							}
						}
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
								case "enabled__1": return "Enabled";
								case "notation__2": return "Notation";
								case "color__3": return "Color";
								default: return null;
							}
						}

						public class Types 
						{
							public Types() { }
						}
						public Boolean Enabled {
							get { return GetBool("Enabled"); }
							set { SetValue("Enabled", value); }
						}
						public IGraphics.Types.IText.Types.IChordPro.Types.Notation Notation {
							get { return GetEnum<IGraphics.Types.IText.Types.IChordPro.Types.Notation>("Notation"); }
							set { SetEnum<IGraphics.Types.IText.Types.IChordPro.Types.Notation>("Notation", value); }
						}
						public IColor Color {
							get { return GetEntity<IColor>("Color"); }
							set { SetEntity<IColor>("Color", value); }
						}
					}
					/// <summary>
					/// Text attributes have fourteen direct properties plus a fill union. Underline
					/// and strikethrough both use the same underline entity type. CustomAttributes
					/// is an array created in the constructor, and the union property is named in
					/// lowercase, "fill".
					/// </summary>
					internal class Attributes :  EntityBase, IGraphics.Types.IText.Types.IAttributes {	
						public Attributes(bool enableCRDT) : base(enableCRDT){
							CustomAttributes = CreateArray<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute>("CustomAttributes");
							// The union is registered under "fill" in lowercase, the same spelling
							// PropNameToKey maps to "fill__union". "Fill" with a capital F throws
							// in that switch.
							fill = CreateUnion<Graphics.Types.Text.Types.Attributes.Types.fillUnion>("fill");
						}
						/// <summary>
						/// The suffixes here skip 3, 14, 16, 17 and 18. Exactly those five appear
						/// on the members of fillUnion, so no suffix repeats between the attributes
						/// and their fill union. "ligature_style__19" is the highest.
						/// </summary>
						protected override string PropNameToKey(string propName)
						{
							switch(propName)
							{
								case "Font": return "font__1";
								case "Capitalization": return "capitalization__2";
								case "UnderlineStyle": return "underline_style__4";
								case "UnderlineColor": return "underline_color__5";
								case "ParagraphStyle": return "paragraph_style__6";
								case "Kerning": return "kerning__7";
								case "Superscript": return "superscript__8";
								case "StrikethroughStyle": return "strikethrough_style__9";
								case "StrikethroughColor": return "strikethrough_color__10";
								case "StrokeWidth": return "stroke_width__11";
								case "StrokeColor": return "stroke_color__12";
								case "CustomAttributes": return "custom_attributes__13";
								case "BackgroundColor": return "background_color__15";
								case "LigatureStyle": return "ligature_style__19";
								case "fill": return "fill__union";
								default: throw new InvalidOperationException("Unknown property name");
							}
						}
						/// <summary>
						/// This is the inverse of the switch above. Member keys of fillUnion, such
						/// as "text_solid_fill__3", are unknown here and return null.
						/// </summary>
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
								case "font__1": return "Font";
								case "capitalization__2": return "Capitalization";
								case "underline_style__4": return "UnderlineStyle";
								case "underline_color__5": return "UnderlineColor";
								case "paragraph_style__6": return "ParagraphStyle";
								case "kerning__7": return "Kerning";
								case "superscript__8": return "Superscript";
								case "strikethrough_style__9": return "StrikethroughStyle";
								case "strikethrough_color__10": return "StrikethroughColor";
								case "stroke_width__11": return "StrokeWidth";
								case "stroke_color__12": return "StrokeColor";
								case "custom_attributes__13": return "CustomAttributes";
								case "background_color__15": return "BackgroundColor";
								case "ligature_style__19": return "LigatureStyle";
								case "fill__union": return "fill";
								default: return null;
							}
						}

						public class Types 
						{
							public Types() { }
							/// <summary>
							/// An underline has a Style enum, a Pattern enum and a ByWord flag.
							/// Attributes uses this one type for both UnderlineStyle and
							/// StrikethroughStyle, each under its own key.
							/// </summary>
							internal class Underline :  EntityBase, IGraphics.Types.IText.Types.IAttributes.Types.IUnderline {	
								public Underline(bool enableCRDT) : base(enableCRDT){}
								protected override string PropNameToKey(string propName)
								{
									switch(propName)
									{
										case "Style": return "style__1";
										case "Pattern": return "pattern__2";
										case "ByWord": return "by_word__3";
										default: throw new InvalidOperationException("Unknown property name");
									}
								}
								protected override string KeyToPropName(string key)
								{
									switch(key)
									{
										case "style__1": return "Style";
										case "pattern__2": return "Pattern";
										case "by_word__3": return "ByWord";
										default: return null;
									}
								}

								public class Types 
								{
									public Types() { }
								}
								public IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Style Style {
									get { return GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Style>("Style"); }
									set { SetEnum<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Style>("Style", value); }
								}
								public IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Pattern Pattern {
									get { return GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Pattern>("Pattern"); }
									set { SetEnum<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline.Types.Pattern>("Pattern", value); }
								}
								public Boolean ByWord {
									get { return GetBool("ByWord"); }
									set { SetValue("ByWord", value); }
								}
							}
							/// <summary>
							/// A paragraph has alignment, three indents, five spacing and height
							/// doubles, a default tab interval, a single TextList entity and two
							/// arrays, TabStops and TextLists, both created in the constructor.
							/// </summary>
							internal class Paragraph :  EntityBase, IGraphics.Types.IText.Types.IAttributes.Types.IParagraph {	
								public Paragraph(bool enableCRDT) : base(enableCRDT){
									// Both arrays are created here and exposed without setters.
									// TextLists is an array, while TextList, with no s, is a
									// separate single entity property.
									TabStops = CreateArray<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop>("TabStops");
									TextLists = CreateArray<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList>("TextLists");
								}
								/// <summary>
								/// "TextList" maps to "text_list__13" and "TextLists" to
								/// "text_lists__14". The two differ by one letter, so a misspelling
								/// picks the other property rather than throwing.
								/// </summary>
								protected override string PropNameToKey(string propName)
								{
									switch(propName)
									{
										case "Alignment": return "alignment__1";
										case "FirstLineHeadIndent": return "first_line_head_indent__2";
										case "HeadIndent": return "head_indent__3";
										case "TailIndent": return "tail_indent__4";
										case "LineHeightMultiple": return "line_height_multiple__5";
										case "MaximumLineHeight": return "maximum_line_height__6";
										case "MinimumLineHeight": return "minimum_line_height__7";
										case "LineSpacing": return "line_spacing__8";
										case "ParagraphSpacing": return "paragraph_spacing__9";
										case "ParagraphSpacingBefore": return "paragraph_spacing_before__10";
										case "TabStops": return "tab_stops__11";
										case "DefaultTabInterval": return "default_tab_interval__12";
										case "TextList": return "text_list__13";
										case "TextLists": return "text_lists__14";
										default: throw new InvalidOperationException("Unknown property name");
									}
								}
								protected override string KeyToPropName(string key)
								{
									switch(key)
									{
										case "alignment__1": return "Alignment";
										case "first_line_head_indent__2": return "FirstLineHeadIndent";
										case "head_indent__3": return "HeadIndent";
										case "tail_indent__4": return "TailIndent";
										case "line_height_multiple__5": return "LineHeightMultiple";
										case "maximum_line_height__6": return "MaximumLineHeight";
										case "minimum_line_height__7": return "MinimumLineHeight";
										case "line_spacing__8": return "LineSpacing";
										case "paragraph_spacing__9": return "ParagraphSpacing";
										case "paragraph_spacing_before__10": return "ParagraphSpacingBefore";
										case "tab_stops__11": return "TabStops";
										case "default_tab_interval__12": return "DefaultTabInterval";
										case "text_list__13": return "TextList";
										case "text_lists__14": return "TextLists";
										default: return null;
									}
								}

								public class Types 
								{
									public Types() { }
									/// <summary>
									/// A tab stop has a Location double and an Alignment enum that
									/// uses the same Alignment type as the paragraph.
									/// </summary>
									internal class TabStop :  EntityBase, IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop {	
										public TabStop(bool enableCRDT) : base(enableCRDT){}
										protected override string PropNameToKey(string propName)
										{
											switch(propName)
											{
												case "Location": return "location__1";
												case "Alignment": return "alignment__2";
												default: throw new InvalidOperationException("Unknown property name");
											}
										}
										protected override string KeyToPropName(string key)
										{
											switch(key)
											{
												case "location__1": return "Location";
												case "alignment__2": return "Alignment";
												default: return null;
											}
										}

										public double Location {
											get { return GetDouble("Location"); }
											set { SetValue("Location", value); }
										}
										public IGraphics.Types.IText.Types.IAttributes.Types.Alignment Alignment {
											get { return GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Alignment>("Alignment"); }
											set { SetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Alignment>("Alignment", value); }
										}
									}
									/// <summary>
									/// A list entry has an IsEnabled flag, a NumberType enum,
									/// Prefix and Postfix strings and a StartingNumber integer,
									/// keyed 1 to 5 in declaration order.
									/// </summary>
									internal class TextList :  EntityBase, IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList {	
										public TextList(bool enableCRDT) : base(enableCRDT){}
										protected override string PropNameToKey(string propName)
										{
											switch(propName)
											{
												case "IsEnabled": return "is_enabled__1";
												case "NumberType": return "number_type__2";
												case "Prefix": return "prefix__3";
												case "Postfix": return "postfix__4";
												case "StartingNumber": return "starting_number__5";
												default: throw new InvalidOperationException("Unknown property name");
											}
										}
										protected override string KeyToPropName(string key)
										{
											switch(key)
											{
												case "is_enabled__1": return "IsEnabled";
												case "number_type__2": return "NumberType";
												case "prefix__3": return "Prefix";
												case "postfix__4": return "Postfix";
												case "starting_number__5": return "StartingNumber";
												default: return null;
											}
										}

										public class Types 
										{
											public Types() { }
										}
										public Boolean IsEnabled {
											get { return GetBool("IsEnabled"); }
											set { SetValue("IsEnabled", value); }
										}
										public IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType NumberType {
											get { return GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType>("NumberType"); }
											set { SetEnum<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList.Types.NumberType>("NumberType", value); }
										}
										public String Prefix {
											get { return GetString("Prefix"); }
											set { SetValue("Prefix", value); }
										}
										public String Postfix {
											get { return GetString("Postfix"); }
											set { SetValue("Postfix", value); }
										}
										/// <summary>
										/// StartingNumber is a signed int read with GetInt, so
										/// negative starting values can be stored, unlike the
										/// UInt32 counts on the shape entities.
										/// </summary>
										public int StartingNumber {
											get { return GetInt("StartingNumber"); }
											set { SetValue("StartingNumber", value); }
										}
									}
								}
								/// <summary>
								/// The paragraph alignment uses the enum declared under
								/// IAttributes.Types, the same type TabStop uses.
								/// </summary>
								public IGraphics.Types.IText.Types.IAttributes.Types.Alignment Alignment {
									get { return GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Alignment>("Alignment"); }
									set { SetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Alignment>("Alignment", value); }
								}
								public double FirstLineHeadIndent {
									get { return GetDouble("FirstLineHeadIndent"); }
									set { SetValue("FirstLineHeadIndent", value); }
								}
								public double HeadIndent {
									get { return GetDouble("HeadIndent"); }
									set { SetValue("HeadIndent", value); }
								}
								public double TailIndent {
									get { return GetDouble("TailIndent"); }
									set { SetValue("TailIndent", value); }
								}
								public double LineHeightMultiple {
									get { return GetDouble("LineHeightMultiple"); }
									set { SetValue("LineHeightMultiple", value); }
								}
								public double MaximumLineHeight {
									get { return GetDouble("MaximumLineHeight"); }
									set { SetValue("MaximumLineHeight", value); }
								}
								public double MinimumLineHeight {
									get { return GetDouble("MinimumLineHeight"); }
									set { SetValue("MinimumLineHeight", value); }
								}
								public double LineSpacing {
									get { return GetDouble("LineSpacing"); }
									set { SetValue("LineSpacing", value); }
								}
								public double ParagraphSpacing {
									get { return GetDouble("ParagraphSpacing"); }
									set { SetValue("ParagraphSpacing", value); }
								}
								public double ParagraphSpacingBefore {
									get { return GetDouble("ParagraphSpacingBefore"); }
									set { SetValue("ParagraphSpacingBefore", value); }
								}
								/// <summary>
								/// The tab stop array is fixed after construction; stops are added
								/// or removed through the array object.
								/// </summary>
								public IArrayField<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITabStop> TabStops { get; }
								public double DefaultTabInterval {
									get { return GetDouble("DefaultTabInterval"); }
									set { SetValue("DefaultTabInterval", value); }
								}
								public IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList TextList {
									get { return GetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList>("TextList"); }
									set { SetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList>("TextList", value); }
								}
								public IArrayField<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph.Types.ITextList> TextLists { get; }
							}
							/// <summary>
							/// A custom attribute pairs a Range entity, of type IIntRange, with an
							/// Attribute union that chooses one of ten attribute kinds. The union
							/// is created in the constructor under the name "Attribute".
							/// </summary>
							internal class CustomAttribute :  EntityBase, IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute {	
								public CustomAttribute(bool enableCRDT) : base(enableCRDT){
									Attribute = CreateUnion<Graphics.Types.Text.Types.Attributes.Types.CustomAttribute.Types.AttributeUnion>("Attribute");
								}
								/// <summary>
								/// Range takes suffix 1 and the union takes "Attribute__union". The
								/// union's member keys use suffixes 2 to 11, so none clashes with
								/// "range__1".
								/// </summary>
								protected override string PropNameToKey(string propName)
								{
									switch(propName)
									{
										case "Range": return "range__1";
										case "Attribute": return "Attribute__union";
										default: throw new InvalidOperationException("Unknown property name");
									}
								}
								protected override string KeyToPropName(string key)
								{
									switch(key)
									{
										case "range__1": return "Range";
										case "Attribute__union": return "Attribute";
										default: return null;
									}
								}

								public class Types 
								{
									public Types() { }
									/// <summary>
									/// This ten-member union mixes nullable values (capitalization,
									/// font sizes, foreground flag, size mode), a string (Chord)
									/// and nested entities (gradient, cut-out, media, background
									/// effect). The base constructor receives AttributeType.None
									/// and "__tag".
									/// </summary>
									public class AttributeUnion : UnionFieldBase<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType>, IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion {
										public AttributeUnion() : base(IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.None, "__tag"){ }

                        				/// <summary>
                        				/// For example, "Chord" maps to "chord__7" and
                        				/// "CharacterSizeMode" to "character_size_mode__11".
                        				/// "capitalization__2" repeats a key string used by
                        				/// Attributes, but the two are resolved by different
                        				/// classes.
                        				/// </summary>
                        				protected override string PropNameToKey(string propName)
                        				{
                            				switch(propName)
                            				{

											    case "Capitalization": return "capitalization__2";
											    case "OriginalFontSize": return "original_font_size__3";
											    case "FontScaleFactor": return "font_scale_factor__4";
											    case "TextGradientFill": return "text_gradient_fill__5";
											    case "ShouldPreserveForegroundColor": return "should_preserve_foreground_color__6";
											    case "Chord": return "chord__7";
											    case "CutOutFill": return "cut_out_fill__8";
											    case "MediaFill": return "media_fill__9";
											    case "BackgroundEffect": return "background_effect__10";
											    case "CharacterSizeMode": return "character_size_mode__11";
											    default: throw new InvalidOperationException("Unknown property name");
											}
                        				}
										protected override string KeyToPropName(string key)
										{
											switch(key)
											{
                            					case "capitalization__2": return "Capitalization";
                            					case "original_font_size__3": return "OriginalFontSize";
                            					case "font_scale_factor__4": return "FontScaleFactor";
                            					case "text_gradient_fill__5": return "TextGradientFill";
                            					case "should_preserve_foreground_color__6": return "ShouldPreserveForegroundColor";
                            					case "chord__7": return "Chord";
                            					case "cut_out_fill__8": return "CutOutFill";
                            					case "media_fill__9": return "MediaFill";
                            					case "background_effect__10": return "BackgroundEffect";
                            					case "character_size_mode__11": return "CharacterSizeMode";
											    default: return null;
											}
										}
										/// <summary>
										/// Every accepted name maps to the enum member of the same
										/// name, and the ten names match PropNameToKey exactly. A
										/// new member must be added to all three switches.
										/// </summary>
										protected override IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType PropNameToType(string propName)
										{
                            				switch(propName)
                            				{

											    case "Capitalization": return IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.Capitalization;
											    case "OriginalFontSize": return IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.OriginalFontSize;
											    case "FontScaleFactor": return IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.FontScaleFactor;
											    case "TextGradientFill": return IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.TextGradientFill;
											    case "ShouldPreserveForegroundColor": return IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.ShouldPreserveForegroundColor;
											    case "Chord": return IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.Chord;
											    case "CutOutFill": return IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.CutOutFill;
											    case "MediaFill": return IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.MediaFill;
											    case "BackgroundEffect": return IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.BackgroundEffect;
											    case "CharacterSizeMode": return IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion.AttributeType.CharacterSizeMode;
											    default: throw new InvalidOperationException("Unknown property name");
											}
										}

										/// <summary>
										/// Unlike Attributes.Capitalization, this member and the
										/// other value members below are nullable types. Their
										/// getters still call the same GetEnum, GetDouble and
										/// GetBool helpers.
										/// </summary>
										public IGraphics.Types.IText.Types.IAttributes.Types.Capitalization? Capitalization {
											get { return GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Capitalization>("Capitalization"); }
											set { SetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Capitalization>("Capitalization", value); }
										}
										public double? OriginalFontSize {
											get { return GetDouble("OriginalFontSize"); }
											set { SetValue("OriginalFontSize", value); }
										}
										public double? FontScaleFactor {
											get { return GetDouble("FontScaleFactor"); }
											set { SetValue("FontScaleFactor", value); }
										}
										public IGraphics.Types.IText.Types.IGradientFill TextGradientFill {
											get { return GetEntity<IGraphics.Types.IText.Types.IGradientFill>("TextGradientFill"); }
											set { SetEntity<IGraphics.Types.IText.Types.IGradientFill>("TextGradientFill", value); }
										}
										public Boolean? ShouldPreserveForegroundColor {
											get { return GetBool("ShouldPreserveForegroundColor"); }
											set { SetValue("ShouldPreserveForegroundColor", value); }
										}
										/// <summary>
										/// Chord is the only string member, read with GetString and
										/// written with SetValue like other plain values.
										/// </summary>
										public String Chord {
											get { return GetString("Chord"); }
											set { SetValue("Chord", value); }
										}
										public IGraphics.Types.IText.Types.ICutOutFill CutOutFill {
											get { return GetEntity<IGraphics.Types.IText.Types.ICutOutFill>("CutOutFill"); }
											set { SetEntity<IGraphics.Types.IText.Types.ICutOutFill>("CutOutFill", value); }
										}
										public IGraphics.Types.IText.Types.IMediaFill MediaFill {
											get { return GetEntity<IGraphics.Types.IText.Types.IMediaFill>("MediaFill"); }
											set { SetEntity<IGraphics.Types.IText.Types.IMediaFill>("MediaFill", value); }
										}
										/// <summary>
										/// This reuses the full background effect entity, with its
										/// own blur-or-invert union, as a single attribute value.
										/// </summary>
										public IGraphics.Types.IBackgroundEffect BackgroundEffect {
											get { return GetEntity<IGraphics.Types.IBackgroundEffect>("BackgroundEffect"); }
											set { SetEntity<IGraphics.Types.IBackgroundEffect>("BackgroundEffect", value); }
										}
										public IGraphics.Types.IText.Types.IAttributes.Types.CharacterSizeMode? CharacterSizeMode {
											get { return GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.CharacterSizeMode>("CharacterSizeMode"); }
											set { SetEnum<IGraphics.Types.IText.Types.IAttributes.Types.CharacterSizeMode>("CharacterSizeMode", value); }
										}
									}
								}
								/// <summary>
								/// The character range is a nested IIntRange entity keyed
								/// "range__1".
								/// </summary>
								public IIntRange Range {
									get { return GetEntity<IIntRange>("Range"); }
									set { SetEntity<IIntRange>("Range", value); }
								}
								/// <summary>
								/// This property is get-only and assigned in the constructor, so
								/// the union object cannot be replaced.
								/// </summary>
								public IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttributeUnion Attribute { get; }
							}
							/// <summary>
							/// The lowercase class name matches the interface IfillUnion and its
							/// enum fillType. Five fill kinds are offered, and the base constructor
							/// receives fillType.None and "__tag".
							/// </summary>
							public class fillUnion : UnionFieldBase<IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType>, IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion {
								public fillUnion() : base(IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.None, "__tag"){ }

                        		/// <summary>
                        		/// The keys are "text_solid_fill__3", "text_gradient_fill__14",
                        		/// "cut_out_fill__16", "media_fill__17" and
                        		/// "background_effect__18", which fill the gaps in the Attributes
                        		/// key list.
                        		/// </summary>
                        		protected override string PropNameToKey(string propName)
                        		{
                            		switch(propName)
                            		{

						    			case "TextSolidFill": return "text_solid_fill__3";
						    			case "TextGradientFill": return "text_gradient_fill__14";
						    			case "CutOutFill": return "cut_out_fill__16";
						    			case "MediaFill": return "media_fill__17";
						    			case "BackgroundEffect": return "background_effect__18";
						    			default: throw new InvalidOperationException("Unknown property name");
						    		}
                        		}
								protected override string KeyToPropName(string key)
								{
									switch(key)
									{
                            			case "text_solid_fill__3": return "TextSolidFill";
                            			case "text_gradient_fill__14": return "TextGradientFill";
                            			case "cut_out_fill__16": return "CutOutFill";
                            			case "media_fill__17": return "MediaFill";
                            			case "background_effect__18": return "BackgroundEffect";
						    			default: return null;
						    		}
								}
								/// <summary>
								/// Each accepted name maps to the fillType member of the same name.
								/// Names missing here, such as "Color", throw just as they do in
								/// PropNameToKey.
								/// </summary>
								protected override IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType PropNameToType(string propName)
								{
                            		switch(propName)
                            		{

						    			case "TextSolidFill": return IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.TextSolidFill;
						    			case "TextGradientFill": return IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.TextGradientFill;
						    			case "CutOutFill": return IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.CutOutFill;
						    			case "MediaFill": return IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.MediaFill;
						    			case "BackgroundEffect": return IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion.fillType.BackgroundEffect;
						    			default: throw new InvalidOperationException("Unknown property name");
						    		}
								}

								/// <summary>
								/// The solid fill member is a plain IColor entity, not a wrapper
								/// type like the gradient, cut-out and media fills.
								/// </summary>
								public IColor TextSolidFill {
									get { return GetEntity<IColor>("TextSolidFill"); }
									set { SetEntity<IColor>("TextSolidFill", value); }
								}
								public IGraphics.Types.IText.Types.IGradientFill TextGradientFill {
									get { return GetEntity<IGraphics.Types.IText.Types.IGradientFill>("TextGradientFill"); }
									set { SetEntity<IGraphics.Types.IText.Types.IGradientFill>("TextGradientFill", value); }
								}
								public IGraphics.Types.IText.Types.ICutOutFill CutOutFill {
									get { return GetEntity<IGraphics.Types.IText.Types.ICutOutFill>("CutOutFill"); }
									set { SetEntity<IGraphics.Types.IText.Types.ICutOutFill>("CutOutFill", value); }
								}
								public IGraphics.Types.IText.Types.IMediaFill MediaFill {
									get { return GetEntity<IGraphics.Types.IText.Types.IMediaFill>("MediaFill"); }
									set { SetEntity<IGraphics.Types.IText.Types.IMediaFill>("MediaFill", value); }
								}
								public IGraphics.Types.IBackgroundEffect BackgroundEffect {
									get { return GetEntity<IGraphics.Types.IBackgroundEffect>("BackgroundEffect"); }
									set { SetEntity<IGraphics.Types.IBackgroundEffect>("BackgroundEffect", value); }
								}
							}
						}
						/// <summary>
						/// The font is a nested IFont entity stored under "font__1".
						/// </summary>
						public IFont Font {
							get { return GetEntity<IFont>("Font"); }
							set { SetEntity<IFont>("Font", value); }
						}
						/// <summary>
						/// This Capitalization is non-nullable, unlike the nullable member of the
						/// same name in AttributeUnion. The two are stored under the same key text,
						/// "capitalization__2", but on different objects.
						/// </summary>
						public IGraphics.Types.IText.Types.IAttributes.Types.Capitalization Capitalization {
							get { return GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Capitalization>("Capitalization"); }
							set { SetEnum<IGraphics.Types.IText.Types.IAttributes.Types.Capitalization>("Capitalization", value); }
						}
						/// <summary>
						/// UnderlineStyle is an underline entity rather than an enum. Its colour
						/// lives in the separate UnderlineColor property.
						/// </summary>
						public IGraphics.Types.IText.Types.IAttributes.Types.IUnderline UnderlineStyle {
							get { return GetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>("UnderlineStyle"); }
							set { SetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>("UnderlineStyle", value); }
						}
						public IColor UnderlineColor {
							get { return GetEntity<IColor>("UnderlineColor"); }
							set { SetEntity<IColor>("UnderlineColor", value); }
						}
						public IGraphics.Types.IText.Types.IAttributes.Types.IParagraph ParagraphStyle {
							get { return GetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph>("ParagraphStyle"); }
							set { SetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IParagraph>("ParagraphStyle", value); }
						}
						public double Kerning {
							get { return GetDouble("Kerning"); }
							set { SetValue("Kerning", value); }
						}
						/// <summary>
						/// Superscript is a signed int read with GetInt, so both positive and
						/// negative values can be stored.
						/// </summary>
						public int Superscript {
							get { return GetInt("Superscript"); }
							set { SetValue("Superscript", value); }
						}
						/// <summary>
						/// Strikethrough reuses the underline entity type under its own key,
						/// "strikethrough_style__9".
						/// </summary>
						public IGraphics.Types.IText.Types.IAttributes.Types.IUnderline StrikethroughStyle {
							get { return GetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>("StrikethroughStyle"); }
							set { SetEntity<IGraphics.Types.IText.Types.IAttributes.Types.IUnderline>("StrikethroughStyle", value); }
						}
						public IColor StrikethroughColor {
							get { return GetEntity<IColor>("StrikethroughColor"); }
							set { SetEntity<IColor>("StrikethroughColor", value); }
						}
						public double StrokeWidth {
							get { return GetDouble("StrokeWidth"); }
							set { SetValue("StrokeWidth", value); }
						}
						public IColor StrokeColor {
							get { return GetEntity<IColor>("StrokeColor"); }
							set { SetEntity<IColor>("StrokeColor", value); }
						}
						/// <summary>
						/// The custom attribute array is fixed after construction; each element
						/// carries its own range and attribute union.
						/// </summary>
						public IArrayField<IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute> CustomAttributes { get; }
						public IColor BackgroundColor {
							get { return GetEntity<IColor>("BackgroundColor"); }
							set { SetEntity<IColor>("BackgroundColor", value); }
						}
						public IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle LigatureStyle {
							get { return GetEnum<IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle>("LigatureStyle"); }
							set { SetEnum<IGraphics.Types.IText.Types.IAttributes.Types.LigatureStyle>("LigatureStyle", value); }
						}
						/// <summary>
						/// The fill union is exposed through the lowercase property "fill", which
						/// is the name used in the constructor and in both switches.
						/// </summary>
						public IGraphics.Types.IText.Types.IAttributes.Types.IfillUnion fill { get; }
					}
					/// <summary>
					/// An alternate text pairs a Key string with a ContentType union whose only
					/// member is a plain string. The union is created in the constructor under
					/// "ContentType".
					/// </summary>
					internal class AlternateText :  EntityBase, IGraphics.Types.IText.Types.IAlternateText {	
						public AlternateText(bool enableCRDT) : base(enableCRDT){
							ContentType = CreateUnion<Graphics.Types.Text.Types.AlternateText.Types.ContentTypeUnion>("ContentType");
						}
						protected override string PropNameToKey(string propName)
						{
							switch(propName)
							{
								case "Key": return "key__1";
								case "ContentType": return "ContentType__union";
								default: throw new InvalidOperationException("Unknown property name");
							}
						}
						protected override string KeyToPropName(string key)
						{
							switch(key)
							{
								case "key__1": return "Key";
								case "ContentType__union": return "ContentType";
								default: return null;
							}
						}

						public class Types 
						{
							public Types() { }
							/// <summary>
							/// This union has a single member, PlainText. The base constructor
							/// receives ContentTypeType.None and "__tag", and None has no case in
							/// the switches.
							/// </summary>
							public class ContentTypeUnion : UnionFieldBase<IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion.ContentTypeType>, IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion {
								public ContentTypeUnion() : base(IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion.ContentTypeType.None, "__tag"){ }

                        		/// <summary>
                        		/// Only "PlainText" is accepted, giving "plain_text__2". The
                        		/// parent's "key__1" takes suffix 1, so the two do not overlap.
                        		/// </summary>
                        		protected override string PropNameToKey(string propName)
                        		{
                            		switch(propName)
                            		{

						    			case "PlainText": return "plain_text__2";
						    			default: throw new InvalidOperationException("Unknown property name");
						    		}
                        		}
								protected override string KeyToPropName(string key)
								{
									switch(key)
									{
                            			case "plain_text__2": return "PlainText";
						    			default: return null;
						    		}
								}
								protected override IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion.ContentTypeType PropNameToType(string propName)
								{
                            		switch(propName)
                            		{

						    			case "PlainText": return IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion.ContentTypeType.PlainText;
						    			default: throw new InvalidOperationException("Unknown property name");
						    		}
								}

								/// <summary>
								/// This member is a plain string, read with GetString and written
								/// with SetValue, whereas the other unions in this file have entity
								/// members.
								/// </summary>
								public String PlainText {
									get { return GetString("PlainText"); }
									set { SetValue("PlainText", value); }
								}
							}
						}
						/// <summary>
						/// The key is a string under "key__1". No format or uniqueness check is
						/// made here.
						/// </summary>
						public String Key {
							get { return GetString("Key"); }
							set { SetValue("Key", value); }
						}
						public IGraphics.Types.IText.Types.IAlternateText.Types.IContentTypeUnion ContentType { get; }
					}
				}
				public IGraphics.Types.IText.Types.IAttributes Attributes {
					get { return GetEntity<IGraphics.Types.IText.Types.IAttributes>("Attributes"); }
					set { SetEntity<IGraphics.Types.IText.Types.IAttributes>("Attributes", value); }
				}
				public IGraphics.Types.IShadow Shadow {
					get { return GetEntity<IGraphics.Types.IShadow>("Shadow"); }
					set { SetEntity<IGraphics.Types.IShadow>("Shadow", value); }
				}
				/// <summary>
				/// The RTF content is a byte array read with GetBinary and written with SetValue.
				/// This is the only binary property in the file.
				/// </summary>
				public Byte[] RtfData {
					get { return GetBinary("RtfData"); }
					set { SetValue("RtfData", value); }
				}
				/// <summary>
				/// Vertical alignment, scale behavior and transform are enums declared under
				/// IText.Types and go through GetEnum and SetEnum.
				/// </summary>
				public IGraphics.Types.IText.Types.VerticalAlignment VerticalAlignment {
					get { return GetEnum<IGraphics.Types.IText.Types.VerticalAlignment>("VerticalAlignment"); }
					set { SetEnum<IGraphics.Types.IText.Types.VerticalAlignment>("VerticalAlignment", value); }
				}
				public IGraphics.Types.IText.Types.ScaleBehavior ScaleBehavior {
					get { return GetEnum<IGraphics.Types.IText.Types.ScaleBehavior>("ScaleBehavior"); }
					set { SetEnum<IGraphics.Types.IText.Types.ScaleBehavior>("ScaleBehavior", value); }
				}
				public IGraphics.Types.IEdgeInsets Margins {
					get { return GetEntity<IGraphics.Types.IEdgeInsets>("Margins"); }
					set { SetEntity<IGraphics.Types.IEdgeInsets>("Margins", value); }
				}
				public Boolean IsSuperscriptStandardized {
					get { return GetBool("IsSuperscriptStandardized"); }
					set { SetValue("IsSuperscriptStandardized", value); }
				}
				public IGraphics.Types.IText.Types.Transform Transform {
					get { return GetEnum<IGraphics.Types.IText.Types.Transform>("Transform"); }
					set { SetEnum<IGraphics.Types.IText.Types.Transform>("Transform", value); }
				}
				/// <summary>
				/// The property name is "Transformdelimiter" with a lowercase d, while its key is
				/// "transformDelimiter__11". Both spellings must be kept as they are for the
				/// switches to match.
				/// </summary>
				public String Transformdelimiter {
					get { return GetString("Transformdelimiter"); }
					set { SetValue("Transformdelimiter", value); }
				}
				public IGraphics.Types.IText.Types.IChordPro ChordPro {
					get { return GetEntity<IGraphics.Types.IText.Types.IChordPro>("ChordPro"); }
					set { SetEntity<IGraphics.Types.IText.Types.IChordPro>("ChordPro", value); }
				}
				/// <summary>
				/// The alternate texts array is fixed after construction; entries are managed
				/// through the array object.
				/// </summary>
				public IArrayField<IGraphics.Types.IText.Types.IAlternateText> AlternateTexts { get; }
			}
		}
	}	
}
