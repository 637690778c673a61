// Flags for registering host memory with the driver, as the host buffers' Register takes them:
// AllocationFlags under this name.
global using adv = AllocationFlags;
