// Stand-in for the Spine runtime: a game file names the namespace Spine in its using lines but calls nothing in it.
namespace Spine { }
