/*
 * Converts keys, notes and scales between the chord library's Key, Note and Scale values and two
 * MusicKeyScale forms: the protocol buffer message and the nested enums of the entity interface.
 * Each conversion is one flat switch, so none of them throws; any value without its own arm falls
 * back to C for notes and to Major for scales. ToProtoMusicKeyScale and ToKey build a whole key
 * from the note and scale mappings, in each direction. The entity side only has the note and scale
 * mappings here, with no whole-key conversion. A note that goes from Note to the proto key and
 * back to Note comes back unchanged when it has its own arm; C comes back through the default
 * arms.
 */
using System;

using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

using IMusicKeyScaleEntity = Pro.Entity.IMusicKeyScale;
using MusicKeyScaleProtoData = Pro.SerializationInterop.RVProtoData.MusicKeyScale;

namespace ProPresenter.DO.Chords
{
    /// <summary>
    /// ChordCollection.Key doesn't make sense in Protocol Buffer space.
    /// Adding a Root key that is an enumerable with :MusicKey enum doesn't really
    /// make sense either because it needs to be a slate so to speak.
    ///
    /// This just seemed easier.
    /// </summary>
    public static class ChordProtoExtensions
    {
        /// <summary>
        /// A new message is built on each call, and both fields go through the mappings below; for
        /// example, a Key with Note.Fis and Scale.Minor yields MusicKey FSharp and MusicScale
        /// Minor.
        /// </summary>
        static public MusicKeyScaleProtoData ToProtoMusicKeyScale(this Key key)
        {
            return new MusicKeyScaleProtoData() { MusicKey = key.Note.ToProtoMusicNote(), MusicScale = key.Scale.ToProtoMusicScale() };
        }

        static public MusicKeyScaleProtoData.Types.MusicKey ToProtoMusicNote(this Note note)
        {
            // The pairing is written out one case at a time: Cis goes to CSharp, Ces to CFlat, and
            // so on for each letter. Note.C has no arm, so it reaches the discard and maps to C.
            // Any other Note value not listed here would also quietly become C, so a new Note
            // member needs an arm here and in the other three note switches.
            return note switch
            {
                Note.Ces => MusicKeyScaleProtoData.Types.MusicKey.CFlat,
                Note.Cis => MusicKeyScaleProtoData.Types.MusicKey.CSharp,
                Note.Des => MusicKeyScaleProtoData.Types.MusicKey.DFlat,
                Note.D => MusicKeyScaleProtoData.Types.MusicKey.D,
                Note.Dis => MusicKeyScaleProtoData.Types.MusicKey.DSharp,
                Note.Ees => MusicKeyScaleProtoData.Types.MusicKey.EFlat,
                Note.E => MusicKeyScaleProtoData.Types.MusicKey.E,
                Note.Eis => MusicKeyScaleProtoData.Types.MusicKey.ESharp,
                Note.Fes => MusicKeyScaleProtoData.Types.MusicKey.FFlat,
                Note.F => MusicKeyScaleProtoData.Types.MusicKey.F,
                Note.Fis => MusicKeyScaleProtoData.Types.MusicKey.FSharp,
                Note.Ges => MusicKeyScaleProtoData.Types.MusicKey.GFlat,
                Note.G => MusicKeyScaleProtoData.Types.MusicKey.G,
                Note.Gis => MusicKeyScaleProtoData.Types.MusicKey.GSharp,
                Note.Aes => MusicKeyScaleProtoData.Types.MusicKey.AFlat,
                Note.A => MusicKeyScaleProtoData.Types.MusicKey.A,
                Note.Ais => MusicKeyScaleProtoData.Types.MusicKey.ASharp,
                Note.Bes => MusicKeyScaleProtoData.Types.MusicKey.BFlat,
                Note.B => MusicKeyScaleProtoData.Types.MusicKey.B,
                Note.Bis => MusicKeyScaleProtoData.Types.MusicKey.BSharp,
                _ => MusicKeyScaleProtoData.Types.MusicKey.C,
            };
        }

        /// <summary>
        /// This is the same table as ToProtoMusicNote, but it targets the entity enum. The two must
        /// be kept in step, because a note left out here would become C on the entity side only.
        /// </summary>
        static public IMusicKeyScaleEntity.Types.MusicKey ToEntityMusicNote(this Note note)
        {
            return note switch
            {
                Note.Ces => IMusicKeyScaleEntity.Types.MusicKey.CFlat,
                Note.Cis => IMusicKeyScaleEntity.Types.MusicKey.CSharp,
                Note.Des => IMusicKeyScaleEntity.Types.MusicKey.DFlat,
                Note.D => IMusicKeyScaleEntity.Types.MusicKey.D,
                Note.Dis => IMusicKeyScaleEntity.Types.MusicKey.DSharp,
                Note.Ees => IMusicKeyScaleEntity.Types.MusicKey.EFlat,
                Note.E => IMusicKeyScaleEntity.Types.MusicKey.E,
                Note.Eis => IMusicKeyScaleEntity.Types.MusicKey.ESharp,
                Note.Fes => IMusicKeyScaleEntity.Types.MusicKey.FFlat,
                Note.F => IMusicKeyScaleEntity.Types.MusicKey.F,
                Note.Fis => IMusicKeyScaleEntity.Types.MusicKey.FSharp,
                Note.Ges => IMusicKeyScaleEntity.Types.MusicKey.GFlat,
                Note.G => IMusicKeyScaleEntity.Types.MusicKey.G,
                Note.Gis => IMusicKeyScaleEntity.Types.MusicKey.GSharp,
                Note.Aes => IMusicKeyScaleEntity.Types.MusicKey.AFlat,
                Note.A => IMusicKeyScaleEntity.Types.MusicKey.A,
                Note.Ais => IMusicKeyScaleEntity.Types.MusicKey.ASharp,
                Note.Bes => IMusicKeyScaleEntity.Types.MusicKey.BFlat,
                Note.B => IMusicKeyScaleEntity.Types.MusicKey.B,
                Note.Bis => IMusicKeyScaleEntity.Types.MusicKey.BSharp,
                _ => IMusicKeyScaleEntity.Types.MusicKey.C,
            };
        }

        static public MusicKeyScaleProtoData.Types.MusicScale ToProtoMusicScale(this Scale scale)
        {
            // Only Minor is matched, so Major and any other scale value, known or not, come out as
            // Major.
            return scale switch
            {
                Scale.Minor => MusicKeyScaleProtoData.Types.MusicScale.Minor,
                _ => MusicKeyScaleProtoData.Types.MusicScale.Major,
            };
        }

        static public IMusicKeyScaleEntity.Types.MusicScale ToEntityMusicScale(this Scale scale)
        {
            // This mirrors ToProtoMusicScale for the entity enum, with the same default to Major.
            return scale switch
            {
                Scale.Minor => IMusicKeyScaleEntity.Types.MusicScale.Minor,
                _ => IMusicKeyScaleEntity.Types.MusicScale.Major,
            };
        }

        /// <summary>
        /// This is the inverse of ToProtoMusicKeyScale. Key and scale values in the message that
        /// have no arm become C and Major rather than causing an error.
        /// </summary>
        static public Key ToKey(this MusicKeyScaleProtoData protoMusicKey)
        {
            return new Key(protoMusicKey.MusicKey.ToNote(), protoMusicKey.MusicScale.ToScale());
        }
        static public Note ToNote(this MusicKeyScaleProtoData.Types.MusicKey protoMusicNote)
        {
            // C has no arm of its own. C, and any key value not listed, such as an unknown number
            // read from a message, returns Note.C. With that, the twenty listed notes plus C
            // round-trip with ToProtoMusicNote.
            return protoMusicNote switch
            {
                MusicKeyScaleProtoData.Types.MusicKey.AFlat => Note.Aes,
                MusicKeyScaleProtoData.Types.MusicKey.A => Note.A,
                MusicKeyScaleProtoData.Types.MusicKey.ASharp => Note.Ais,
                MusicKeyScaleProtoData.Types.MusicKey.BFlat => Note.Bes,
                MusicKeyScaleProtoData.Types.MusicKey.B => Note.B,
                MusicKeyScaleProtoData.Types.MusicKey.BSharp => Note.Bis,
                MusicKeyScaleProtoData.Types.MusicKey.CFlat => Note.Ces,
                MusicKeyScaleProtoData.Types.MusicKey.CSharp => Note.Cis,
                MusicKeyScaleProtoData.Types.MusicKey.DFlat => Note.Des,
                MusicKeyScaleProtoData.Types.MusicKey.D => Note.D,
                MusicKeyScaleProtoData.Types.MusicKey.DSharp => Note.Dis,
                MusicKeyScaleProtoData.Types.MusicKey.EFlat => Note.Ees,
                MusicKeyScaleProtoData.Types.MusicKey.E => Note.E,
                MusicKeyScaleProtoData.Types.MusicKey.ESharp => Note.Eis,
                MusicKeyScaleProtoData.Types.MusicKey.FFlat => Note.Fes,
                MusicKeyScaleProtoData.Types.MusicKey.F => Note.F,
                MusicKeyScaleProtoData.Types.MusicKey.FSharp => Note.Fis,
                MusicKeyScaleProtoData.Types.MusicKey.GFlat => Note.Ges,
                MusicKeyScaleProtoData.Types.MusicKey.G => Note.G,
                MusicKeyScaleProtoData.Types.MusicKey.GSharp => Note.Gis,
                _ => Note.C,
            };
        }

        static public Note ToNote(this IMusicKeyScaleEntity.Types.MusicKey entityMusicNote)
        {
            // This is the entity version of the proto ToNote above, with the same arms and the
            // same fallback to Note.C.
            return entityMusicNote switch
            {
                IMusicKeyScaleEntity.Types.MusicKey.AFlat => Note.Aes,
                IMusicKeyScaleEntity.Types.MusicKey.A => Note.A,
                IMusicKeyScaleEntity.Types.MusicKey.ASharp => Note.Ais,
                IMusicKeyScaleEntity.Types.MusicKey.BFlat => Note.Bes,
                IMusicKeyScaleEntity.Types.MusicKey.B => Note.B,
                IMusicKeyScaleEntity.Types.MusicKey.BSharp => Note.Bis,
                IMusicKeyScaleEntity.Types.MusicKey.CFlat => Note.Ces,
                IMusicKeyScaleEntity.Types.MusicKey.CSharp => Note.Cis,
                IMusicKeyScaleEntity.Types.MusicKey.DFlat => Note.Des,
                IMusicKeyScaleEntity.Types.MusicKey.D => Note.D,
                IMusicKeyScaleEntity.Types.MusicKey.DSharp => Note.Dis,
                IMusicKeyScaleEntity.Types.MusicKey.EFlat => Note.Ees,
                IMusicKeyScaleEntity.Types.MusicKey.E => Note.E,
                IMusicKeyScaleEntity.Types.MusicKey.ESharp => Note.Eis,
                IMusicKeyScaleEntity.Types.MusicKey.FFlat => Note.Fes,
                IMusicKeyScaleEntity.Types.MusicKey.F => Note.F,
                IMusicKeyScaleEntity.Types.MusicKey.FSharp => Note.Fis,
                IMusicKeyScaleEntity.Types.MusicKey.GFlat => Note.Ges,
                IMusicKeyScaleEntity.Types.MusicKey.G => Note.G,
                IMusicKeyScaleEntity.Types.MusicKey.GSharp => Note.Gis,
                _ => Note.C,
            };
        }

        static public Scale ToScale(this IMusicKeyScaleEntity.Types.MusicScale entityMusicScale)
        {
            // Only Minor is kept; every other entity scale value becomes Major.
            return entityMusicScale switch
            {
                IMusicKeyScaleEntity.Types.MusicScale.Minor => Scale.Minor,
                _ => Scale.Major,
            };
        }
        /// <summary>
        /// This overload takes the proto scale enum despite its parameter name. C# chooses between
        /// it and the entity overload by the enum type of the receiver.
        /// </summary>
        static public Scale ToScale(this MusicKeyScaleProtoData.Types.MusicScale entityMusicScale)
        {
            return entityMusicScale switch
            {
                MusicKeyScaleProtoData.Types.MusicScale.Minor => Scale.Minor,
                _ => Scale.Major,
            };
        }
    }
}
