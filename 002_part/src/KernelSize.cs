// NPP fixed filter mask size (NppiMaskSize) as the Short3Matrix wrappers pass it: MaskSize under this name.
global using KernelSize = MaskSize;
