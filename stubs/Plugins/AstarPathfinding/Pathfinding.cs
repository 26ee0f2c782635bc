// Stand-in for the A* Pathfinding plug-in: a game file names the namespace Pathfinding in its using lines but calls
// nothing in it.
namespace Pathfinding { }
