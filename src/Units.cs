/*
 * Enums for the unit and language settings and for the XIF dialog's choices; each defaults to its
 * first member.
 */
namespace Sydera.MoCoPlugin2
{
    public enum TempUnit { Cel, Far }

    public enum WindUnit { Ms, KmH, Mph }

    public enum LengthUnit { Mm, Inch }

    public enum Language { English, German, French }

    public enum XifVersion { Versionv51, Versionv6x }

    public enum XifDevice { MoCoAc, MoCoDc, MoCoDce, MoCoAll }
}
