// Placeholder: the blur shader (four-tap cone) is not in the repository; nothing is rendered.
