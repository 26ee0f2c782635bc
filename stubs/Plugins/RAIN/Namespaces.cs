// Stand-in for the RAIN AI plug-in's navigation, perception and serialization parts: game files name these
// namespaces in their using lines but call nothing in them.
namespace RAIN.Navigation { }
namespace RAIN.Navigation.Graph { }
namespace RAIN.Navigation.NavMesh { }
namespace RAIN.Navigation.Pathfinding { }
namespace RAIN.Navigation.Targets { }
namespace RAIN.Perception { }
namespace RAIN.Perception.Sensors { }
namespace RAIN.Serialization { }
