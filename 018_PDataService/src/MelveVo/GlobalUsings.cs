// dmsutil (namespace MelveVo, as SetDetailInSeesion names it) is called unqualified by most of the part's files.
global using MelveVo;
