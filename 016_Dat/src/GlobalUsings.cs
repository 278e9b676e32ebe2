global using Dat;
global using Drarolia;
