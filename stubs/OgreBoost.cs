// Stand-in for the types of Ogre, OgreMax and Boost that the program names; it uses them only
// through pointers.
namespace boost
{
    internal struct recursive_mutex { }
}

namespace Ogre
{
    internal struct GpuSharedParameters { }
    internal struct Resource { }
    internal enum SharedPtrFreeMethod { }
}

namespace OgreMax
{
    internal struct Types { internal struct NoteTrack { } }
}
