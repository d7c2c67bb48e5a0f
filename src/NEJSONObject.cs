// The Zenvalor controllers name the publisher kit's JSON object without its namespace.
global using NEJSONObject = _Zenvalor.unity.NEJSONObject;
