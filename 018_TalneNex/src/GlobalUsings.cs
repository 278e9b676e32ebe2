// The xsd classes of the global namespace (ImportGescom3*.cs in src/) use the ImportGescom3
// classes kept in the TalneNex namespace.
global using TalneNex;
